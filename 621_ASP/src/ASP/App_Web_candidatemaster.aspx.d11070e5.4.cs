/*
 * Builds the upload step of the candidate form as a tree of server controls. Each private builder
 * method creates one control or one block of static markup, sets its properties, stores it in the
 * matching page field where there is one, reports it through __PageInspector_SetTraceData, and
 * returns it. __BuildControlUploadTab calls the builders in a fixed order and adds each result to
 * the UploadTab div with AddParsedSubObject, so that order is the order the page renders: a label,
 * a file picker, a link and a remove button for each document, then the declaration checkbox and
 * the Submit button. Click events of the remove buttons, btnSubmit and btnNext are wired to the
 * page's own handler methods. Further builders produce the table holding btnNext and three hidden
 * fields.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Newtonsoft.Json;
using System.Drawing;

namespace ASP
{
    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the link for the third document slot. The instance goes into the hlCanDoc3 field
        /// as well as being returned, so page methods and the control tree hold the same object.
        /// __BuildControlUploadTab adds it right after fuCanDocument3 and before the remove button
        /// imgbtnCanDoc3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhlCanDoc3() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            // The field is assigned before any property is set, so the field already points at
            // this instance while the rest of the method configures it.
            this.hlCanDoc3 = @__ctrl;
            // The page's stylesheet-theme skin is applied first so that it only supplies defaults.
            // Every property assigned below overwrites what the skin set, which is why this call
            // has to come before them.
            @__ctrl.ApplyStyleSheetSkin(this);
            // Setting Bold to false explicitly removes any bold that the skin applied in the line
            // above.
            @__ctrl.Font.Bold = false;
            // FromArgb with three arguments takes red, green and blue, here 0, 102 and 153, and
            // makes the colour fully opaque (alpha 255).
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.ID = "hlCanDoc3";
            // The "_blank" target makes the browser open the linked document in a new window or
            // tab, so the form page stays open.
            @__ctrl.Target = "_blank";
            // The HyperLink gets a single LiteralControl as its parsed child, and HyperLink turns
            // a lone literal child into its Text. The link therefore first shows the placeholder
            // text from __control305 until page code sets Text itself.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control305();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The control is reported to the page's trace hook with a null, two integers and a
            // flag. In this class the flag is true for every LiteralControl builder and false for
            // every other control.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        99918,
                        172,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the third link and its remove button. It keeps the
        /// indentation of the markup in the HTML output and has no other effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control306() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        100090,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 14 by 14 pixel remove button of the third document slot. A click posts the
        /// form back and raises Click on the server, which calls imgbtnCanDoc3_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgbtnCanDoc3() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgbtnCanDoc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgbtnCanDoc3";
            // The image path is relative, not rooted at the application with "~", so it is found
            // relative to the page's folder.
            @__ctrl.ImageUrl = "../images/remove.jpg";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(14D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(14D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The ToolTip is rendered as the button's title attribute, shown when the pointer
            // hovers over the image.
            @__ctrl.ToolTip = "Remove Attachment";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;");
            // ImageClickEventHandler passes ImageClickEventArgs, which hold the X and Y position
            // of the click inside the image, to the handler.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.imgbtnCanDoc3_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        100128,
                        243,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the column and row divs of the third document slot and opens a new row with one
        /// col-md-12 column, the full width of the 12-column Bootstrap grid, for the fourth slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control307() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                </div>
                            </div>
                            <div class='row'>
                                <div class='col-md-12'>
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        100371,
                        218,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label of the fourth document slot, kept in lblCanDocument4 so page code can
        /// change its Text. The exampleInputEmail1 CSS class gives it the same look as the other
        /// document labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCanDocument4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCanDocument4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCanDocument4";
            @__ctrl.CssClass = "exampleInputEmail1";
            @__ctrl.Text = "Document 1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        100589,
                        107,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the fourth label and its file picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control308() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        100696,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the file picker of the fourth document slot, kept in fuCanDocument4 so the server
        /// can read the posted file from it. When rendered, FileUpload sets the form's enctype to
        /// multipart/form-data; without that the browser would send no file content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlfuCanDocument4() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.fuCanDocument4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "form-control";
            @__ctrl.ID = "fuCanDocument4";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        100734,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the fourth file picker and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control309() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        100826,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder text for the fourth link. In this class only __BuildControlhlCanDoc4 calls
        /// this method, and the text becomes that link's Text, not a separate control in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control310() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("[lnktxt_CanDoc4]");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101004,
                        16,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link of the fourth document slot and stores it in hlCanDoc4. Its settings
        /// match the third link: themed first, not bold, coloured red 0, green 102, blue 153, and
        /// opening in a new window.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhlCanDoc4() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hlCanDoc4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = false;
            // Same opaque colour as the other document links, so every slot looks alike.
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.ID = "hlCanDoc4";
            @__ctrl.Target = "_blank";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control310();
            // The literal from __control310 becomes the link's Text, because HyperLink takes a
            // lone literal child as its text.
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        100864,
                        172,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the fourth link and its remove button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control311() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101036,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 14 by 14 pixel remove button of the fourth document slot, kept in
        /// imgbtnCanDoc4. It uses the same image, tooltip and vertical-align style as the other
        /// remove buttons, so only its ID and its handler tell the slots apart on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgbtnCanDoc4() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgbtnCanDoc4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgbtnCanDoc4";
            @__ctrl.ImageUrl = "../images/remove.jpg";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(14D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(14D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "Remove Attachment";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;");
            // The server raises this Click only for the button the user pressed, so
            // imgbtnCanDoc4_Click runs only for the fourth slot.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.imgbtnCanDoc4_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101074,
                        243,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the fourth slot's column and row divs and opens a full-width row and column for
        /// the fifth slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control312() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                </div>
                            </div>
                            <div class='row'>
                                <div class='col-md-12'>
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101317,
                        218,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label of the fifth document slot and stores it in lblCanDocument5; its Text
        /// is the starting value and page code can replace it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCanDocument5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCanDocument5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCanDocument5";
            @__ctrl.CssClass = "exampleInputEmail1";
            @__ctrl.Text = "Document 1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101535,
                        107,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the fifth label and its file picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control313() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101642,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the file picker of the fifth document slot and stores it in fuCanDocument5 for
        /// reading the uploaded file on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlfuCanDocument5() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.fuCanDocument5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "form-control";
            @__ctrl.ID = "fuCanDocument5";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101680,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the fifth file picker and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control314() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101772,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder text for the fifth link. In this class only __BuildControlhlCanDoc5 calls
        /// this method, so the text ends up as that link's Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control315() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("[lnktxt_CanDoc5]");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101950,
                        16,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link of the fifth document slot and stores it in hlCanDoc5, set up the same
        /// way as the third and fourth links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhlCanDoc5() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hlCanDoc5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = false;
            // Same red 0, green 102, blue 153 opaque colour as the other document links.
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.ID = "hlCanDoc5";
            @__ctrl.Target = "_blank";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control315();
            // The literal from __control315 becomes the link text, not a child control.
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101810,
                        172,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the fifth link and its remove button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control316() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        101982,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the remove button of the fifth document slot, kept in imgbtnCanDoc5, with a Click
        /// handler wired to imgbtnCanDoc5_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgbtnCanDoc5() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgbtnCanDoc5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgbtnCanDoc5";
            @__ctrl.ImageUrl = "../images/remove.jpg";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(14D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(14D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "Remove Attachment";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle;");
            // With this handler attached, a postback from this button runs imgbtnCanDoc5_Click
            // during the page's event stage.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.imgbtnCanDoc5_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        102020,
                        243,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the fifth slot's row and adds a line break before the row holding the declaration
        /// checkbox, which leaves a gap between the document list and the declaration.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control317() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                </div>
                            </div>
                            <br />
                            <div class='row'>
                                <div class='col-md-12'>
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        102263,
                        254,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the declaration checkbox and stores it in chkDeclaration so server code can read
        /// Checked after a postback. Its attributes are set through IAttributeAccessor, so the
        /// class and float style are written into the markup exactly as given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkDeclaration() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // Field and tree share this one instance, so reading chkDeclaration.Checked on
            // postback gives the value the user sent.
            this.chkDeclaration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDeclaration";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "indented-checkbox-text");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: right");
            // CheckBox renders its Text as a label tied to the input, so clicking the sentence
            // also ticks the box.
            @__ctrl.Text = "I confirm that the information given is true and to the best of my knowledge";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        102517,
                        187,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the declaration row and opens a plain div that holds the Submit button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control318() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                </div>
                            </div>
                            <div>
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        102704,
                        145,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Submit button and stores it in btnSubmit. It starts hidden, and a server
        /// click runs btnSubmit_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSubmit() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSubmit";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn btn-primary");
            // The browser first runs the client function FunctionValidate; if that returns false,
            // the postback is cancelled and btnSubmit_Click does not run.
            @__ctrl.OnClientClick = "return FunctionValidate();";
            @__ctrl.Text = "Submit";
            // An invisible control renders no markup at all, so the button cannot be clicked until
            // server code sets Visible to true on some request.
            @__ctrl.Visible = false;
            // Posts back through EventHandler, so the handler gets plain EventArgs with no click
            // position, unlike the image buttons.
            @__ctrl.Click += new global::System.EventHandler(this.btnSubmit_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        102849,
                        204,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the div that holds the Submit button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control319() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </div>
                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        103053,
                        66,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal, the last child of the UploadTab div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control320() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        103135,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the UploadTab div, the container of the whole upload step. It is a server-side
        /// HtmlGenericControl, so its children are added with AddParsedSubObject and rendered in
        /// the order of the calls below; moving a call moves that element on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlUploadTab() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Kept in the UploadTab field so page code can reach the whole step as one control,
            // for example to show or hide it.
            this.UploadTab = @__ctrl;
            // Records this page as the template control that owns the div.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "UploadTab";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form-steps job-application-form");
            // HtmlGenericControl adds each parsed object to its Controls collection, so this
            // accessor is how the builders' results become children.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The first three literals hold the opening markup of the step before the résumé
            // label. The local variable names are only unique names; their numbers say nothing
            // about order, which is set by the sequence of statements.
            @__ctrl1 = this.@__BuildControl__control285();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control286();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl100;
            @__ctrl100 = this.@__BuildControl__control287();
            @__parser.AddParsedSubObject(@__ctrl100);
            global::System.Web.UI.WebControls.Label @__ctrl1000;
            // Résumé group: label, file picker txt_ResumeFile, link lnktxt_ResumeFile and delete
            // button imgDelFile, each separated by a literal.
            @__ctrl1000 = this.@__BuildControllbl_ResumeFile();
            @__parser.AddParsedSubObject(@__ctrl1000);
            global::System.Web.UI.LiteralControl @__ctrl1001;
            @__ctrl1001 = this.@__BuildControl__control288();
            @__parser.AddParsedSubObject(@__ctrl1001);
            global::System.Web.UI.WebControls.FileUpload @__ctrl1002;
            @__ctrl1002 = this.@__BuildControltxt_ResumeFile();
            @__parser.AddParsedSubObject(@__ctrl1002);
            global::System.Web.UI.LiteralControl @__ctrl1003;
            @__ctrl1003 = this.@__BuildControl__control289();
            @__parser.AddParsedSubObject(@__ctrl1003);
            global::System.Web.UI.WebControls.HyperLink @__ctrl1004;
            @__ctrl1004 = this.@__BuildControllnktxt_ResumeFile();
            @__parser.AddParsedSubObject(@__ctrl1004);
            global::System.Web.UI.LiteralControl @__ctrl1005;
            @__ctrl1005 = this.@__BuildControl__control291();
            @__parser.AddParsedSubObject(@__ctrl1005);
            global::System.Web.UI.WebControls.ImageButton @__ctrl1006;
            @__ctrl1006 = this.@__BuildControlimgDelFile();
            @__parser.AddParsedSubObject(@__ctrl1006);
            global::System.Web.UI.LiteralControl @__ctrl1007;
            @__ctrl1007 = this.@__BuildControl__control292();
            @__parser.AddParsedSubObject(@__ctrl1007);
            global::System.Web.UI.WebControls.Label @__ctrl1008;
            // First document slot, following the label, file picker, link, remove-button pattern
            // that the remaining slots repeat.
            @__ctrl1008 = this.@__BuildControllblCanDocument1();
            @__parser.AddParsedSubObject(@__ctrl1008);
            global::System.Web.UI.LiteralControl @__ctrl1009;
            @__ctrl1009 = this.@__BuildControl__control293();
            @__parser.AddParsedSubObject(@__ctrl1009);
            global::System.Web.UI.WebControls.FileUpload @__ctrl101;
            @__ctrl101 = this.@__BuildControlfuCanDocument1();
            @__parser.AddParsedSubObject(@__ctrl101);
            global::System.Web.UI.LiteralControl @__ctrl1010;
            @__ctrl1010 = this.@__BuildControl__control294();
            @__parser.AddParsedSubObject(@__ctrl1010);
            global::System.Web.UI.WebControls.HyperLink @__ctrl1011;
            @__ctrl1011 = this.@__BuildControlhlCanDoc1();
            @__parser.AddParsedSubObject(@__ctrl1011);
            global::System.Web.UI.LiteralControl @__ctrl1012;
            @__ctrl1012 = this.@__BuildControl__control296();
            @__parser.AddParsedSubObject(@__ctrl1012);
            global::System.Web.UI.WebControls.ImageButton @__ctrl1013;
            @__ctrl1013 = this.@__BuildControlimgbtnCanDoc1();
            @__parser.AddParsedSubObject(@__ctrl1013);
            global::System.Web.UI.LiteralControl @__ctrl1014;
            @__ctrl1014 = this.@__BuildControl__control297();
            @__parser.AddParsedSubObject(@__ctrl1014);
            global::System.Web.UI.WebControls.Label @__ctrl1015;
            // Second document slot, same pattern with lblCanDocument2, fuCanDocument2, hlCanDoc2
            // and imgbtnCanDoc2.
            @__ctrl1015 = this.@__BuildControllblCanDocument2();
            @__parser.AddParsedSubObject(@__ctrl1015);
            global::System.Web.UI.LiteralControl @__ctrl1016;
            @__ctrl1016 = this.@__BuildControl__control298();
            @__parser.AddParsedSubObject(@__ctrl1016);
            global::System.Web.UI.WebControls.FileUpload @__ctrl1017;
            @__ctrl1017 = this.@__BuildControlfuCanDocument2();
            @__parser.AddParsedSubObject(@__ctrl1017);
            global::System.Web.UI.LiteralControl @__ctrl1018;
            @__ctrl1018 = this.@__BuildControl__control299();
            @__parser.AddParsedSubObject(@__ctrl1018);
            global::System.Web.UI.WebControls.HyperLink @__ctrl1019;
            @__ctrl1019 = this.@__BuildControlhlCanDoc2();
            @__parser.AddParsedSubObject(@__ctrl1019);
            global::System.Web.UI.LiteralControl @__ctrl102;
            @__ctrl102 = this.@__BuildControl__control301();
            @__parser.AddParsedSubObject(@__ctrl102);
            global::System.Web.UI.WebControls.ImageButton @__ctrl1020;
            @__ctrl1020 = this.@__BuildControlimgbtnCanDoc2();
            @__parser.AddParsedSubObject(@__ctrl1020);
            global::System.Web.UI.LiteralControl @__ctrl1021;
            @__ctrl1021 = this.@__BuildControl__control302();
            @__parser.AddParsedSubObject(@__ctrl1021);
            global::System.Web.UI.WebControls.Label @__ctrl1022;
            // Third document slot. __control305, __control310 and __control315 do not appear in
            // this sequence, because the third, fourth and fifth link builders use them as link
            // text.
            @__ctrl1022 = this.@__BuildControllblCanDocument3();
            @__parser.AddParsedSubObject(@__ctrl1022);
            global::System.Web.UI.LiteralControl @__ctrl1023;
            @__ctrl1023 = this.@__BuildControl__control303();
            @__parser.AddParsedSubObject(@__ctrl1023);
            global::System.Web.UI.WebControls.FileUpload @__ctrl1024;
            @__ctrl1024 = this.@__BuildControlfuCanDocument3();
            @__parser.AddParsedSubObject(@__ctrl1024);
            global::System.Web.UI.LiteralControl @__ctrl1025;
            @__ctrl1025 = this.@__BuildControl__control304();
            @__parser.AddParsedSubObject(@__ctrl1025);
            global::System.Web.UI.WebControls.HyperLink @__ctrl1026;
            @__ctrl1026 = this.@__BuildControlhlCanDoc3();
            @__parser.AddParsedSubObject(@__ctrl1026);
            global::System.Web.UI.LiteralControl @__ctrl1027;
            @__ctrl1027 = this.@__BuildControl__control306();
            @__parser.AddParsedSubObject(@__ctrl1027);
            global::System.Web.UI.WebControls.ImageButton @__ctrl1028;
            @__ctrl1028 = this.@__BuildControlimgbtnCanDoc3();
            @__parser.AddParsedSubObject(@__ctrl1028);
            global::System.Web.UI.LiteralControl @__ctrl1029;
            @__ctrl1029 = this.@__BuildControl__control307();
            @__parser.AddParsedSubObject(@__ctrl1029);
            global::System.Web.UI.WebControls.Label @__ctrl103;
            // Fourth document slot, using the builders above for lblCanDocument4, fuCanDocument4,
            // hlCanDoc4 and imgbtnCanDoc4.
            @__ctrl103 = this.@__BuildControllblCanDocument4();
            @__parser.AddParsedSubObject(@__ctrl103);
            global::System.Web.UI.LiteralControl @__ctrl1030;
            @__ctrl1030 = this.@__BuildControl__control308();
            @__parser.AddParsedSubObject(@__ctrl1030);
            global::System.Web.UI.WebControls.FileUpload @__ctrl1031;
            @__ctrl1031 = this.@__BuildControlfuCanDocument4();
            @__parser.AddParsedSubObject(@__ctrl1031);
            global::System.Web.UI.LiteralControl @__ctrl1032;
            @__ctrl1032 = this.@__BuildControl__control309();
            @__parser.AddParsedSubObject(@__ctrl1032);
            global::System.Web.UI.WebControls.HyperLink @__ctrl1033;
            @__ctrl1033 = this.@__BuildControlhlCanDoc4();
            @__parser.AddParsedSubObject(@__ctrl1033);
            global::System.Web.UI.LiteralControl @__ctrl1034;
            @__ctrl1034 = this.@__BuildControl__control311();
            @__parser.AddParsedSubObject(@__ctrl1034);
            global::System.Web.UI.WebControls.ImageButton @__ctrl1035;
            @__ctrl1035 = this.@__BuildControlimgbtnCanDoc4();
            @__parser.AddParsedSubObject(@__ctrl1035);
            global::System.Web.UI.LiteralControl @__ctrl1036;
            @__ctrl1036 = this.@__BuildControl__control312();
            @__parser.AddParsedSubObject(@__ctrl1036);
            global::System.Web.UI.WebControls.Label @__ctrl1037;
            // Fifth and last document slot, the final row before the declaration.
            @__ctrl1037 = this.@__BuildControllblCanDocument5();
            @__parser.AddParsedSubObject(@__ctrl1037);
            global::System.Web.UI.LiteralControl @__ctrl1038;
            @__ctrl1038 = this.@__BuildControl__control313();
            @__parser.AddParsedSubObject(@__ctrl1038);
            global::System.Web.UI.WebControls.FileUpload @__ctrl1039;
            @__ctrl1039 = this.@__BuildControlfuCanDocument5();
            @__parser.AddParsedSubObject(@__ctrl1039);
            global::System.Web.UI.LiteralControl @__ctrl104;
            @__ctrl104 = this.@__BuildControl__control314();
            @__parser.AddParsedSubObject(@__ctrl104);
            global::System.Web.UI.WebControls.HyperLink @__ctrl1040;
            @__ctrl1040 = this.@__BuildControlhlCanDoc5();
            @__parser.AddParsedSubObject(@__ctrl1040);
            global::System.Web.UI.LiteralControl @__ctrl1041;
            @__ctrl1041 = this.@__BuildControl__control316();
            @__parser.AddParsedSubObject(@__ctrl1041);
            global::System.Web.UI.WebControls.ImageButton @__ctrl1042;
            @__ctrl1042 = this.@__BuildControlimgbtnCanDoc5();
            @__parser.AddParsedSubObject(@__ctrl1042);
            global::System.Web.UI.LiteralControl @__ctrl1043;
            @__ctrl1043 = this.@__BuildControl__control317();
            @__parser.AddParsedSubObject(@__ctrl1043);
            global::System.Web.UI.WebControls.CheckBox @__ctrl1044;
            // The declaration checkbox comes after all document slots and the line break from
            // __control317.
            @__ctrl1044 = this.@__BuildControlchkDeclaration();
            @__parser.AddParsedSubObject(@__ctrl1044);
            global::System.Web.UI.LiteralControl @__ctrl1045;
            @__ctrl1045 = this.@__BuildControl__control318();
            @__parser.AddParsedSubObject(@__ctrl1045);
            global::System.Web.UI.WebControls.Button @__ctrl1046;
            // The Submit button comes after the declaration, inside the plain div opened by
            // __control318.
            @__ctrl1046 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl1046);
            global::System.Web.UI.LiteralControl @__ctrl1047;
            @__ctrl1047 = this.@__BuildControl__control319();
            @__parser.AddParsedSubObject(@__ctrl1047);
            global::System.Web.UI.LiteralControl @__ctrl1048;
            // Final literals that close the Submit div and end the step's markup.
            @__ctrl1048 = this.@__BuildControl__control320();
            @__parser.AddParsedSubObject(@__ctrl1048);
            // The div itself is reported last, after all its children have been built and added.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        96291,
                        6876,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 650 pixel wide table with no border, cell spacing or cell padding, and a first
        /// row whose single cell spans two columns. Unlike the builders above, this one and the
        /// ones after it set TemplateControl to the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control321() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        <table width=""650px"" border=""0"" cellspacing=""0"" cellpadding=""0"">
                            <tr>
                                <td style=""padding-left: 0px"" colspan=""2"">
                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        103167,
                        238,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal inside the table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control322() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        103654,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal just before the Next button in the table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control323() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        103931,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Next button, stores it in btnNext and wires its click to btnNext_Click. It
        /// has no OnClientClick, so unlike btnSubmit it posts back without calling FunctionValidate
        /// first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnNext() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnNext = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnNext";
            // A fixed width of 115 pixels keeps the button's size the same whatever the skin or
            // text.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(115D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "nextbtn btn";
            @__ctrl.Text = "Next";
            // An empty ToolTip means no title attribute is rendered.
            @__ctrl.ToolTip = "";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer");
            // Visible is set to true on purpose, opposite to btnSubmit, so Next is rendered from
            // the first request.
            @__ctrl.Visible = true;
            @__ctrl.Click += new global::System.EventHandler(this.btnNext_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        103969,
                        247,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table cell, row and table opened by __control321, then five divs opened
        /// earlier in the page's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control324() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    </div>
                </div>
            </div>
        </div>
    </div>
    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        104216,
                        214,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnPhotoFileName hidden field. Its Value is rendered into the form and posted
        /// back, so it keeps a string across requests without view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnPhotoFileName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnPhotoFileName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPhotoFileName";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        104430,
                        56,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Newline literal between the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control325() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        104486,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnPhoto hidden field. Like the other hidden fields it gets no skin call,
        /// because it renders no visible markup to style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnPhoto() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnPhoto = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPhoto";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        104492,
                        48,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Newline literal between the hdnPhoto and hdnCandidateID hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control326() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        104540,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnCandidateID hidden field. Its value is whatever the browser posts back, so
        /// server code reading it gets the submitted string, which may be empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCandidateID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCandidateID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCandidateID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        104546,
                        54,
                        false});
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
