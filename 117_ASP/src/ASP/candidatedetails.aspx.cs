/*
 * Builds one block of a form page, one piece per private method. Each method either creates a
 * LiteralControl holding a fixed HTML fragment, or creates a Label, TextBox or HtmlImage, stores
 * it in a page field and sets its properties. Every method then records the new control through
 * __PageInspector_SetTraceData and returns it. The fragments open and close table rows and cells
 * around the server controls, so the markup is well formed only when the pieces render in the
 * order the tags imply. Seven rows share one shape (label cell, two-column cell with a nested
 * table holding a read-only text box, then an anchor around a lookup image): Grade, Department,
 * Branch, Designation, Division, Unit and Category, and the last method opens the cell for the row
 * labelled Project. Each call creates a new control, so calling a method twice replaces what its
 * field held.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// recr_candidatedetails_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class recr_candidatedetails_aspx : global::Recr_CandidateDetails, global::System.Web.IHttpHandler {
        
        #pragma warning disable 219
        
        /// <summary>
        /// Closes, in one fragment, an anchor, its cell, the inner table's row and table, then the
        /// outer cell and row, leaving only indentation for whatever follows. DebuggerNonUserCode
        /// makes a debugger with Just My Code step over this method, as it does for every method
        /// here that carries the attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl writes its text to the response verbatim, without HTML encoding, so
            // the tags here must stay balanced with the tags opened in the preceding fragment;
            // editing one fragment alone breaks the table structure.
            @__ctrl = new global::System.Web.UI.LiteralControl("</a>\r\n" +
                "                                                </td>\r\n" +
                "                                            </tr>\r\n" +
                "                                        </table>\r\n" +
                "                                    </td>\r\n" +
                "                                </tr>\r\n" +
                "                                ");
            // The array always has the same layout: the control, null, two integers fixed for this
            // method, and a flag. The flag is true here, as in every method that builds a
            // LiteralControl, and false in every method that builds a Label, TextBox or HtmlImage.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27204,
                        276,
                        true});
            // Returns the literal without adding it anywhere; it reaches the page only when the
            // caller places it in a control collection, and its position there decides where the
            // markup lands.
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a new table row and its first cell, leaving that cell open so that the Grade label
        /// built next renders inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                <tr>\r\n" +
                "                                    <td>\r\n" +
                "                                        ");
            // Same trace call shape as the other literal builders, with the flag set to true.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27700,
                        122,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the Grade row and keeps it in the page field lGrade, so page code
        /// can change its text or visibility after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllGrade() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            // The chained assignment makes the local and the field refer to the same Label
            // instance, so the properties set below are visible through lGrade as well.
            @__ctrl = this.lGrade = new global::System.Web.UI.WebControls.Label();
            // Applies the page's stylesheet-theme skin before any property is set. The ID and Text
            // assigned next therefore override whatever the skin sets. Moving this call below them
            // would let the skin overwrite them. With no SkinID set, the default Label skin is the
            // one used.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lGrade";
            // A Label renders as a span containing this text. The trailing asterisk is part of the
            // text itself, and nothing in this method enforces a value for the field it marks.
            @__ctrl.Text = "Grade *";
            
            // Registers the label with the flag false, the value used for every server control
            // built here.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27822,
                        65,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens a cell spanning two columns that contains a one-row
        /// nested table. The fragment ends inside the first inner cell, where the Grade text box is
        /// placed; padding-left 0px keeps that box flush with the cell edge.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                    </td>\r\n" +
                "                                    <td colspan=\"2\">\r\n" +
                "                                        <table>\r\n" +
                "                                            <tr>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27887,
                        330,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Grade text box and keeps it in txtGrade. It is the only input in its row; the
        /// value is chosen through the lookup anchor that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtGrade() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = this.txtGrade = new global::System.Web.UI.WebControls.TextBox();
            // Skin first, then explicit properties, as in the label builders, so CssClass,
            // ReadOnly and Width below win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtGrade";
            // input1 is emitted as the class attribute; its look depends on a style sheet that
            // this class does not reference directly.
            @__ctrl.CssClass = "input1";
            // ReadOnly renders a readonly attribute, so the user cannot type into the box. ASP.NET
            // also does not load the posted value of a ReadOnly TextBox back into Text on
            // postback, so text placed in the box by browser script does not reach the server
            // through this control.
            @__ctrl.ReadOnly = true;
            // Unit.Pixel(350) renders as width:350px in the element's style. Every text box in
            // this block uses the same width, which keeps the lookup icons aligned in one column.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28217,
                        104,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the text box cell and opens the second inner cell with an anchor whose href runs
        /// openSearch with 'HdnGrade', 'txtHFld' and 'Grade'. The anchor is left open on purpose:
        /// the image built next sits inside it, and the following fragment supplies the closing
        /// tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The JavaScript call is plain text inside the href, so the string arguments must
            // match names the page script expects; renaming a control does not update them.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                                </td>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    <a href=\"javascript:openSearch('HdnGrade','txtHFld','Grade')\">\r\n" +
                "                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28321,
                        309,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lookup icon for the Grade row, despite its Img3 name, and stores it in the
        /// page field Img3. Unlike the Label and TextBox builders, it makes no ApplyStyleSheetSkin
        /// call, so no skin is applied to it here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlImg3() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            
            @__ctrl = this.Img3 = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.ID = "Img3";
            // Align and Border are set as HTML attributes on the img element rather than as CSS;
            // Border 0 removes the outline browsers draw around an image inside a link.
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            // Each lookup image in this block uses this same onclick text calling IMG1_onclick. If
            // that function returns false, the browser cancels the click's default action, which
            // for an image inside the anchor is following the anchor's javascript link.
            @__ctrl.Attributes["onclick"] = "return IMG1_onclick()";
            // The relative path is resolved by the browser against the page's own URL, not the
            // application root. Moving the page to a folder of a different depth would make every
            // icon here point to a different location.
            @__ctrl.Src = "../Images/emp1.gif";
            
            // Registered with the flag false, like the other server controls.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28630,
                        176,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the anchor, the second inner cell, the inner row and the nested table. The outer
        /// two-column cell stays open until the next fragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Starts with the closing anchor tag, so it must render directly after Img3; anything
            // placed between them would end up inside the link.
            @__ctrl = new global::System.Web.UI.LiteralControl("</a>\r\n" +
                "                                                </td>\r\n" +
                "                                            </tr>\r\n" +
                "                                        </table>\r\n" +
                "                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28806,
                        202,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outer cell and the Grade row, then opens the Department row and its first
        /// cell. Rendered in order, this method's predecessors give: tr, td, span with Grade *,
        /// /td, td colspan=2, table, tr, td, input, /td, td, a, img, /a, /td, /tr, /table, then
        /// this fragment's /td and /tr.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                    </td>\r\n" +
                "                                </tr>\r\n" +
                "                                <tr>\r\n" +
                "                                    <td>\r\n" +
                "                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29146,
                        204,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Department row, stored in lblDept; it follows the same
        /// skin-then-properties order as lGrade.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDept() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = this.lblDept = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDept";
            // As with Grade, the asterisk is only part of the displayed text.
            @__ctrl.Text = "Department *";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29350,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same fragment as the Grade row's opener: closes the label cell and opens the two-column
        /// cell, nested table and first inner cell for txtDept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                    </td>\r\n" +
                "                                    <td colspan=\"2\">\r\n" +
                "                                        <table>\r\n" +
                "                                            <tr>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29421,
                        330,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Department text box, stored in txtDept, with the same class, read-only state and 350
        /// pixel width as txtGrade and no MaxLength.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtDept() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = this.txtDept = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDept";
            @__ctrl.CssClass = "input1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29751,
                        103,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Department lookup cell with an anchor running openSearch with 'HdnDept',
        /// 'txtHFld' and 'Department'. The second argument is the same 'txtHFld' used by every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                                </td>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    <a href=\"javascript:openSearch('HdnDept','txtHFld','Department')\">\r\n" +
                "                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29854,
                        313,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup icon for the Department row, stored in Img1. It shares its handler name and image
        /// path with every other icon built here, so changing IMG1_onclick in page script changes
        /// the behaviour of all of them at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlImg1() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            
            @__ctrl = this.Img1 = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.ID = "Img1";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            @__ctrl.Attributes["onclick"] = "return IMG1_onclick()";
            @__ctrl.Src = "../Images/emp1.gif";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30167,
                        115,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Department anchor, inner cell, inner row and nested table, leaving the outer
        /// cell open.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</a>\r\n" +
                "                                                </td>\r\n" +
                "                                            </tr>\r\n" +
                "                                        </table>\r\n" +
                "                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30282,
                        202,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Department row and opens the Branch row's first cell, the same text as the
        /// fragment between the Grade and Department rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                    </td>\r\n" +
                "                                </tr>\r\n" +
                "                                <tr>\r\n" +
                "                                    <td>\r\n" +
                "                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30631,
                        204,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Branch row, stored in lblBranch, with an asterisk in its text like Grade
        /// and Department.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblBranch() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = this.lblBranch = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch *";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30835,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the two-column cell and nested table for the Branch text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                    </td>\r\n" +
                "                                    <td colspan=\"2\">\r\n" +
                "                                        <table>\r\n" +
                "                                            <tr>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30904,
                        330,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch text box in txtBranch, configured like txtGrade and txtDept: read-only, input1,
        /// 350 pixels, no MaxLength.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBranch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = this.txtBranch = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBranch";
            @__ctrl.CssClass = "input1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31234,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Branch lookup cell; the anchor runs openSearch with 'HdnBranch', 'txtHFld' and
        /// 'Branch'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                                </td>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    <a href=\"javascript:openSearch('HdnBranch','txtHFld','Branch')\">\r\n" +
                "                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31339,
                        311,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup icon for the Branch row, stored in Img4, with the same attributes as the other
        /// icons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlImg4() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            
            @__ctrl = this.Img4 = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.ID = "Img4";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            @__ctrl.Attributes["onclick"] = "return IMG1_onclick()";
            @__ctrl.Src = "../Images/emp1.gif";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31650,
                        115,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Branch anchor, inner cell, inner row and nested table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</a>\r\n" +
                "                                                </td>\r\n" +
                "                                            </tr>\r\n" +
                "                                        </table>\r\n" +
                "                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31765,
                        202,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outer cell and the Branch row but, unlike the fragments after the Grade and
        /// Department rows, opens no new row; the next row starts in a separate fragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Ends with indentation only, so whatever renders next must begin its own row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                    </td>\r\n" +
                "                                </tr>\r\n" +
                "                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32118,
                        116,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row and first cell for the Designation label; only the tags, with no closing
        /// tags in front of them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                <tr>\r\n" +
                "                                    <td>\r\n" +
                "                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32410,
                        122,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Designation row, stored in lblDesigName. Its text has no asterisk, unlike
        /// the first three rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDesigName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = this.lblDesigName = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDesigName";
            @__ctrl.Text = "Designation";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32532,
                        75,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the two-column cell and nested table for the Designation text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                    </td>\r\n" +
                "                                    <td colspan=\"2\">\r\n" +
                "                                        <table>\r\n" +
                "                                            <tr>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32607,
                        330,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Designation text box in txtDesigName. Besides the settings shared with the earlier
        /// boxes, it sets MaxLength and an explicit text alignment, as do the Division, Unit and
        /// Category boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtDesigName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = this.txtDesigName = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDesigName";
            @__ctrl.CssClass = "input1";
            // MaxLength renders a maxlength attribute for a single-line box and limits only what
            // the browser lets a user type; Text set from server code is not truncated to 100
            // characters.
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            // Sets the alignment through the raw attribute collection rather than through a style
            // property, using the key exactly as written here.
            @__ctrl.Attributes["Style"] = "text-align: left";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32937,
                        206,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Designation lookup cell. This anchor alone calls openSearchWithFilterCond,
        /// with 'HdnDesigId', 'txtHFld' and 'Desig', while every other row calls openSearch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The third argument here is 'Desig', not the label's full word.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                                </td>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    <a href=\"javascript:openSearchWithFilterCond('HdnDesigId','txtHFld','Desig')\">\r\n" +
                "                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33143,
                        325,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup icon for the Designation row, stored in Img5, configured identically to Img1,
        /// Img3 and Img4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlImg5() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            
            @__ctrl = this.Img5 = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.ID = "Img5";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            @__ctrl.Attributes["onclick"] = "return IMG1_onclick()";
            @__ctrl.Src = "../Images/emp1.gif";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33468,
                        115,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Designation anchor and its whole row, then opens the Division row and its
        /// first cell, all in one fragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Because closing and opening are merged here, the Division label must be the very
            // next control rendered, or it lands outside the new cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("</a>\r\n" +
                "                                                </td>\r\n" +
                "                                            </tr>\r\n" +
                "                                        </table>\r\n" +
                "                                    </td>\r\n" +
                "                                </tr>\r\n" +
                "                                <tr>\r\n" +
                "                                    <td>\r\n" +
                "                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33583,
                        364,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Division row, stored in lblDivision. The ToolTip renders as a title
        /// attribute on the span, so hovering shows Division Name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDivision() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = this.lblDivision = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            @__ctrl.ToolTip = "Division Name";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33947,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the two-column cell and nested table for the Division text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                    </td>\r\n" +
                "                                    <td colspan=\"2\">\r\n" +
                "                                        <table>\r\n" +
                "                                            <tr>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34042,
                        330,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Division text box in txtDivision: read-only, input1, 350 pixels, MaxLength 100 and left
        /// alignment, the same set as txtDesigName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtDivision() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = this.txtDivision = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDivision";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            @__ctrl.Attributes["Style"] = "text-align: left";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34372,
                        205,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Division lookup cell; the anchor runs openSearch with 'HdnDivisionId',
        /// 'txtHFld' and 'Division'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                                </td>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    <a href=\"javascript:openSearch('HdnDivisionId','txtHFld','Division')\">\r\n" +
                "                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34577,
                        317,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup icon for the Division row, stored in ImgDivision. It shares the IMG1_onclick
        /// handler and the emp1.gif path with every other icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlImgDivision() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            
            @__ctrl = this.ImgDivision = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.ID = "ImgDivision";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            @__ctrl.Attributes["onclick"] = "return IMG1_onclick()";
            @__ctrl.Src = "../Images/emp1.gif";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34894,
                        122,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Division row and opens the Unit row in one fragment, the same text as the one
        /// after Designation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</a>\r\n" +
                "                                                </td>\r\n" +
                "                                            </tr>\r\n" +
                "                                        </table>\r\n" +
                "                                    </td>\r\n" +
                "                                </tr>\r\n" +
                "                                <tr>\r\n" +
                "                                    <td>\r\n" +
                "                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35016,
                        364,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Unit row, stored in lblUnit, with a tooltip that renders as a title
        /// attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUnit() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = this.lblUnit = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            @__ctrl.ToolTip = "Unit Name";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35380,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the two-column cell and nested table for the Unit text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                    </td>\r\n" +
                "                                    <td colspan=\"2\">\r\n" +
                "                                        <table>\r\n" +
                "                                            <tr>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35463,
                        330,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit text box in txtUnit, with the same settings as txtDivision.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtUnit() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = this.txtUnit = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtUnit";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            @__ctrl.Attributes["Style"] = "text-align: left";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35793,
                        201,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Unit lookup cell; the anchor runs openSearch with 'HdnUnitId', 'txtHFld' and
        /// 'Unit'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                                </td>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    <a href=\"javascript:openSearch('HdnUnitId','txtHFld','Unit')\">\r\n" +
                "                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35994,
                        309,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup icon for the Unit row, stored in ImgUnit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlImgUnit() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            
            @__ctrl = this.ImgUnit = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.ID = "ImgUnit";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            @__ctrl.Attributes["onclick"] = "return IMG1_onclick()";
            @__ctrl.Src = "../Images/emp1.gif";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36303,
                        118,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Unit row and opens the Category row in one fragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</a>\r\n" +
                "                                                </td>\r\n" +
                "                                            </tr>\r\n" +
                "                                        </table>\r\n" +
                "                                    </td>\r\n" +
                "                                </tr>\r\n" +
                "                                <tr>\r\n" +
                "                                    <td>\r\n" +
                "                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36421,
                        364,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Category row, stored in lblCategory, with a tooltip rendered as a title
        /// attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCategory() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = this.lblCategory = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36785,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the two-column cell and nested table for the Category text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control84() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                    </td>\r\n" +
                "                                    <td colspan=\"2\">\r\n" +
                "                                        <table>\r\n" +
                "                                            <tr>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36880,
                        330,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Category text box in txtCategory, with the same settings as txtDivision and txtUnit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCategory() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = this.txtCategory = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCategory";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            @__ctrl.Attributes["Style"] = "text-align: left";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37210,
                        205,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Category lookup cell; the anchor runs openSearch with 'HdnCategoryId',
        /// 'txtHFld' and 'Category'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                                </td>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    <a href=\"javascript:openSearch('HdnCategoryId','txtHFld','Category')\">\r\n" +
                "                                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37415,
                        317,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup icon for the Category row, stored in ImgCategory, configured like the other
        /// icons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlImgCategory() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            
            @__ctrl = this.ImgCategory = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.ID = "ImgCategory";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            @__ctrl.Attributes["onclick"] = "return IMG1_onclick()";
            @__ctrl.Src = "../Images/emp1.gif";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37732,
                        122,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Category row and opens the next row's first cell, where lblGroup is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control86() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</a>\r\n" +
                "                                                </td>\r\n" +
                "                                            </tr>\r\n" +
                "                                        </table>\r\n" +
                "                                    </td>\r\n" +
                "                                </tr>\r\n" +
                "                                <tr>\r\n" +
                "                                    <td>\r\n" +
                "                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37854,
                        364,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The field and ID are lblGroup, but the label displays Project and its tooltip reads
        /// Project Name; code must refer to it as lblGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGroup() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = this.lblGroup = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            // Only the visible text and tooltip say Project; nothing else in this method ties the
            // label to the ID's wording.
            @__ctrl.Text = "Project";
            @__ctrl.ToolTip = "Project Name";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38218,
                        90,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the two-column cell and nested table for the Project row. The fragment ends inside
        /// the first inner cell, so the control rendered next must close that cell and the tags
        /// opened here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n" +
                "                                    </td>\r\n" +
                "                                    <td colspan=\"2\">\r\n" +
                "                                        <table>\r\n" +
                "                                            <tr>\r\n" +
                "                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                    ");
            // Registered as a literal, with the flag true like every other literal builder.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38308,
                        330,
                        true});
            // The caller receives an open-ended fragment; rendering it without the matching
            // closing fragment would leave the table, row and cells unclosed.
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
