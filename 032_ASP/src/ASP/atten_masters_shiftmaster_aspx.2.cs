/*
 * Builds the server controls for a filter panel on the shift master page. The panel has a lookup
 * link for Grade, then a caption Label, a read-only TextBox and a lookup link for each of Branch,
 * Department, Division, Designation, Unit, Category and Group, followed by a "Clear selection"
 * button and a note label. LiteralControl builders supply the table, row, cell and div markup that
 * sits between these controls, and the nested image markup inside each link. Each builder creates
 * one new control, stores it in the page field of the same name if it has one, sets its
 * properties, passes it in a five-slot array to __PageInspector_SetTraceData, and returns it to
 * its caller. The anchor builders call their image-literal builder themselves and attach the
 * result as a child. The rendered layout therefore depends on the caller adding the returned
 * controls in the sequence they appear here.
 */
namespace ASP
{
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    public partial class atten_masters_shiftmaster_aspx : global::Atten_ShiftMaster, System.Web.IHttpHandler {

        #region Control Tree Code


        /// <summary>
        /// Builds the Grade lookup link: an HtmlAnchor whose href calls the client function
        /// openSearch1 with 'HdnGrade', 'txtHFld' and 'Grade', and whose content is the literal
        /// from __BuildControl__control405. DebuggerNonUserCode makes the debugger step over this
        /// method, and the same attribute is on every builder below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControllnkGrade() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            // The anchor is stored in lnkGrade before its properties are set, so page code can
            // reach this exact instance once the tree is built. Calling the builder again would
            // replace the field with a new, separate anchor.
            this.lnkGrade = @__ctrl;
            // This is the server ID, and it is distinct from the 'HdnGrade' name passed in the
            // href. The script argument refers to a client-side element by its own name, not to
            // this control.
            @__ctrl.ID = "lnkGrade";
            // The openSearch1 arguments are fixed strings. Across the lookup links in this
            // document only the first and third arguments change, and 'txtHFld' is passed by every
            // link.
            @__ctrl.HRef = "javascript:openSearch1(\'HdnGrade\',\'txtHFld\',\'Grade\')";
            System.Web.UI.LiteralControl __ctrl1;
            // __BuildControl__control405 creates a new LiteralControl on each call, so this anchor
            // gets its own child instance and does not share one with another parent.
            __ctrl1 = this.__BuildControl__control405();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject adds the literal as a child of the anchor. Its markup therefore
            // renders between the opening and closing a tags, which makes the content clickable as
            // part of the link.
            __parser.AddParsedSubObject(__ctrl1);
            // Slot 1 of the trace array stays null and slots 2 to 4 receive the constants below.
            // Every builder here uses the same five-slot layout. Slot 4 is true in each
            // LiteralControl builder and false in each Label, TextBox, HtmlAnchor and Button
            // builder.
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(188073));
            outputParameters[3] = ((System.Int32)(366));
            outputParameters[4] = ((System.Boolean)(false));
            // The array is passed to __PageInspector_SetTraceData only after the control is fully
            // configured, including any child already attached, so the call receives the finished
            // instance.
            this.__PageInspector_SetTraceData(outputParameters);
            // The anchor is returned without being added to any parent here; placing it in the
            // page tree is left to the caller.
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that closes the current cell and row and opens the first cell of a new
        /// row. This is where the Branch caption label is placed next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control406() {
            System.Web.UI.LiteralControl @__ctrl;
            // The string keeps its line breaks and indentation. LiteralControl writes its text out
            // unchanged, so editing this whitespace only changes the layout of the HTML source,
            // not the structure of the table.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(188439));
            outputParameters[3] = ((System.Int32)(384));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Branch caption label and stores it in lblBranch. It sets no width or class
        /// of its own, so any appearance beyond the text comes from the skin applied first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            // ApplyStyleSheetSkin applies the page's stylesheet-theme skin before anything else.
            // The ID and Text set on the following lines therefore override any values the skin
            // gives for the same properties. The same order is used in every Label, TextBox and
            // Button builder below.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(188823));
            outputParameters[3] = ((System.Int32)(67));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell of the Branch row, where the read-only
        /// box and its lookup link are placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control407() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(188890));
            outputParameters[3] = ((System.Int32)(235));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Branch value box as a read-only TextBox, 300 pixels wide with the input1 CSS
        /// class, and stores it in lBranch. The Department, Division, Unit, Category and Group
        /// boxes use the same settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            // Unit(300, Pixel) renders as a width of 300px. It is set after the skin, so a skin
            // width would not take effect on this box.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            // With ReadOnly set, ASP.NET renders the readonly attribute and does not load the
            // posted value back into Text on postback. Text changed in the browser is therefore
            // not visible to server code through this property.
            @__ctrl.ReadOnly = true;
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(189125));
            outputParameters[3] = ((System.Int32)(103));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the image shown inside lnkBranch. Its inline onclick returns the result of
        /// IMG1_onclick. When that result is false the browser cancels the click's default action,
        /// so the openSearch1 call in the enclosing anchor's href runs only when the handler does
        /// not return false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control408() {
            System.Web.UI.LiteralControl @__ctrl;
            // The img id is plain HTML rather than a server control ID, so ASP.NET does not rename
            // it. The images in this document use different id values, but all of them call the
            // same IMG1_onclick handler.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                <img id=\"Img11\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\"\r\n                                                                                    src=\"../../Images/emp1.gif\" />\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(189404));
            outputParameters[3] = ((System.Int32)(356));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Branch lookup link the same way as lnkGrade: the href passes 'HdnBranch',
        /// 'txtHFld' and 'Branch' to openSearch1, and the link's content is the image literal from
        /// __BuildControl__control408.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControllnkBranch() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            // Stored in lnkBranch before configuration, matching the order used by the other
            // anchor builders.
            this.lnkBranch = @__ctrl;
            @__ctrl.ID = "lnkBranch";
            @__ctrl.HRef = "javascript:openSearch1(\'HdnBranch\',\'txtHFld\',\'Branch\')";
            System.Web.UI.LiteralControl __ctrl1;
            // The image literal is created inside this method, so the only reference to it in this
            // document is as this anchor's child.
            __ctrl1 = this.__BuildControl__control408();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Attaching the literal here, rather than returning it separately, means the caller
            // receives the link and its image as a single unit.
            __parser.AddParsedSubObject(__ctrl1);
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(189228));
            outputParameters[3] = ((System.Int32)(536));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same row-break markup as __BuildControl__control406, but a separate instance. It ends
        /// the Branch row and opens the Department row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control409() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(189764));
            outputParameters[3] = ((System.Int32)(384));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Department caption label, stored in lblDepartment. The skin is applied first, then the
        /// ID and the fixed text are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(190148));
            outputParameters[3] = ((System.Int32)(75));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Department caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control410() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(190223));
            outputParameters[3] = ((System.Int32)(235));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Department value box, stored in lDept. It has the same class, width and read-only
        /// settings as lBranch, so the same postback rule for read-only text applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(190458));
            outputParameters[3] = ((System.Int32)(101));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image markup for the Department lookup, with id Img12 and the same IMG1_onclick handler
        /// as the Branch image, so the same cancel-on-false behaviour applies to the enclosing
        /// link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control411() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                <img id=\"Img12\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\"\r\n                                                                                    src=\"../../Images/emp1.gif\" />\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(190735));
            outputParameters[3] = ((System.Int32)(356));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Department lookup link. It passes 'HdnDept' as the first openSearch1 argument and the
        /// full word 'Department' as the third, and wraps the image from
        /// __BuildControl__control411.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControllnkDept() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.lnkDept = @__ctrl;
            @__ctrl.ID = "lnkDept";
            @__ctrl.HRef = "javascript:openSearch1(\'HdnDept\',\'txtHFld\',\'Department\')";
            System.Web.UI.LiteralControl __ctrl1;
            // A new image literal is built for this anchor. No other builder shown here calls
            // __BuildControl__control411.
            __ctrl1 = this.__BuildControl__control411();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(190559));
            outputParameters[3] = ((System.Int32)(536));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row-break markup that ends the Department row and opens the Division caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control412() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(191095));
            outputParameters[3] = ((System.Int32)(384));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Division caption label, stored in lblDivision.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(191479));
            outputParameters[3] = ((System.Int32)(71));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Division caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control413() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(191550));
            outputParameters[3] = ((System.Int32)(235));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Division value box, stored in lDivision. It is read-only and 300px wide like the other
        /// value boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(191785));
            outputParameters[3] = ((System.Int32)(105));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Division image markup. Unlike the Branch and Department images, the whole img tag is on
        /// one line. This changes only the whitespace written, not the attributes or the onclick
        /// behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control414() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                <img id=\"Img4\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\" />\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(192072));
            outputParameters[3] = ((System.Int32)(270));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Division lookup link, passing 'HdnDivision', 'txtHFld' and 'Division' to openSearch1,
        /// and wrapping the image from __BuildControl__control414.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControllnkDivision() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.lnkDivision = @__ctrl;
            @__ctrl.ID = "lnkDivision";
            @__ctrl.HRef = "javascript:openSearch1(\'HdnDivision\',\'txtHFld\',\'Division\')";
            System.Web.UI.LiteralControl __ctrl1;
            // The child literal is attached before the trace call, so slot 0 of the trace array
            // holds an anchor that already has its image.
            __ctrl1 = this.__BuildControl__control414();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(191890));
            outputParameters[3] = ((System.Int32)(456));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row-break markup that ends the Division row and opens the Designation caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control415() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(192346));
            outputParameters[3] = ((System.Int32)(384));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Designation caption label. The field and ID are lblDesigName, while the rendered text is
        /// "Designation".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDesigName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDesigName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDesigName";
            @__ctrl.Text = "Designation";
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(192730));
            outputParameters[3] = ((System.Int32)(75));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Designation caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control416() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(192805));
            outputParameters[3] = ((System.Int32)(235));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Designation value box, stored in lDesig. Unlike the other value boxes, it also sets
        /// MaxLength to 100 and adds a raw Style attribute. The Width is set after the attribute
        /// rather than before ReadOnly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDesig() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDesig = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lDesig";
            @__ctrl.CssClass = "input1";
            // MaxLength renders as the maxlength attribute, which limits typing in the browser. It
            // does not trim or check Text assigned by server code.
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: left");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(193040));
            outputParameters[3] = ((System.Int32)(224));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal placed between the Designation box and its link. Only this row
        /// has one, and it adds nothing but the line break and indentation to the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control417() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(193264));
            outputParameters[3] = ((System.Int32)(78));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Designation image markup. Unlike the other image literals it has no trailing line break,
        /// so the closing anchor tag follows the img tag directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control418() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                <img id=\"Img1\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\" />");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(193434));
            outputParameters[3] = ((System.Int32)(192));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Designation lookup link. It passes 'HdnDesig' and the short form 'Desig' as the first
        /// and third openSearch1 arguments, and wraps the image from __BuildControl__control418.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControllnkDesig() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.lnkDesig = @__ctrl;
            @__ctrl.ID = "lnkDesig";
            @__ctrl.HRef = "javascript:openSearch1(\'HdnDesig\',\'txtHFld\',\'Desig\')";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control418();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(193342));
            outputParameters[3] = ((System.Int32)(288));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row-break markup that ends the Designation row and opens the Unit caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control419() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(193630));
            outputParameters[3] = ((System.Int32)(384));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit caption label, stored in lblUnit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(194014));
            outputParameters[3] = ((System.Int32)(63));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Unit caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control420() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(194077));
            outputParameters[3] = ((System.Int32)(235));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit value box, stored in lUnit. The Unit in the Width expression is the
        /// System.Web.UI.WebControls.Unit structure, named with its full namespace, not this field
        /// or its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(194312));
            outputParameters[3] = ((System.Int32)(101));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit image markup with id Img5, handled by IMG1_onclick like the other lookup images.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control421() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                <img id=\"Img5\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\" />\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(194583));
            outputParameters[3] = ((System.Int32)(270));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit lookup link, passing 'HdnUnit', 'txtHFld' and 'Unit' to openSearch1, and wrapping
        /// the image from __BuildControl__control421.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControllnkUnit() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.lnkUnit = @__ctrl;
            @__ctrl.ID = "lnkUnit";
            @__ctrl.HRef = "javascript:openSearch1(\'HdnUnit\',\'txtHFld\',\'Unit\')";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control421();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(194413));
            outputParameters[3] = ((System.Int32)(444));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row-break markup that ends the Unit row and opens the Category caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control422() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(194857));
            outputParameters[3] = ((System.Int32)(384));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Category caption label, stored in lblCategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(195241));
            outputParameters[3] = ((System.Int32)(71));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Category caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control423() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(195312));
            outputParameters[3] = ((System.Int32)(235));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Category value box, stored in lCategory. It has the same class, width and ReadOnly
        /// settings as the other plain value boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(195547));
            outputParameters[3] = ((System.Int32)(105));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Category image markup with id Img6 and the shared IMG1_onclick handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control424() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                <img id=\"Img6\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\" />\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(195834));
            outputParameters[3] = ((System.Int32)(270));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Category lookup link, passing 'HdnCategory', 'txtHFld' and 'Category' to openSearch1,
        /// and wrapping the image from __BuildControl__control424.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControllnkCategory() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.lnkCategory = @__ctrl;
            @__ctrl.ID = "lnkCategory";
            @__ctrl.HRef = "javascript:openSearch1(\'HdnCategory\',\'txtHFld\',\'Category\')";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control424();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(195652));
            outputParameters[3] = ((System.Int32)(456));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row-break markup that ends the Category row and opens the Group caption cell, the last
        /// caption in the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control425() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(196108));
            outputParameters[3] = ((System.Int32)(384));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Group caption label, stored in lblGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(196492));
            outputParameters[3] = ((System.Int32)(65));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Group caption cell and opens its value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control426() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(196557));
            outputParameters[3] = ((System.Int32)(235));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Group value box, stored in lGroup. It is read-only and 300px wide like the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(196792));
            outputParameters[3] = ((System.Int32)(102));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Group image markup with id Img7 and the shared IMG1_onclick handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control427() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                <img id=\"Img7\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\" />\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(197067));
            outputParameters[3] = ((System.Int32)(270));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Group lookup link, passing 'HdnGroup', 'txtHFld' and 'Group' to openSearch1, and
        /// wrapping the image from __BuildControl__control427.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControllnkGroup() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.lnkGroup = @__ctrl;
            @__ctrl.ID = "lnkGroup";
            @__ctrl.HRef = "javascript:openSearch1(\'HdnGroup\',\'txtHFld\',\'Group\')";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control427();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(196894));
            outputParameters[3] = ((System.Int32)(447));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Group row and opens a final row whose first cell is empty. This places the
        /// button in the value column, under the text boxes. Both cells carry 15px of bottom
        /// padding, which sets the gap before the note below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control428() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td style=\"padding-bottom: 15px\"></td>\r\n                                                                        <td style=\"padding-bottom: 15px\">\r\n                                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(197341));
            outputParameters[3] = ((System.Int32)(525));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Clear selection" button and stores it in btnClearStdFilter. It is the only
        /// control in this document that has a server-side event attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClearStdFilter() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClearStdFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClearStdFilter";
            @__ctrl.Text = "Clear selection";
            // Subscribing btnClearStdFilter_Click here, while the control is built, puts the
            // handler in place before postback events are raised for the request. Removing this
            // line would leave the button posting back without calling that method.
            @__ctrl.Click += new System.EventHandler(this.btnClearStdFilter_Click);
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(197866));
            outputParameters[3] = ((System.Int32)(190));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, its row and the whole filter table, then opens a div with class
        /// NoteBody. The note label is placed inside that div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control429() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                                <div class=\"NoteBody\">\r\n                                                                    ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(198056));
            outputParameters[3] = ((System.Int32)(386));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the note label, stored in lblAllowFilterNote, with fixed text, a 9-point font
        /// and an inline style for word spacing and line height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAllowFilterNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAllowFilterNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAllowFilterNote";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "word-spacing: 2px; line-height: 18px");
            // A FontUnit built from Unit(9, Point) renders as a 9pt font size. Because it is set
            // after the skin is applied, it overrides any font size the skin sets.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Text = "* Allow filter works on settings";
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(198442));
            outputParameters[3] = ((System.Int32)(236));
            outputParameters[4] = ((System.Boolean)(false));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the NoteBody div. Its trailing indentation is written out as-is, and it is the
        /// last piece of markup built in this document.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control430() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </div>\r\n                                                            ");
            object[] outputParameters = new object[5];
            outputParameters[0] = @__ctrl;
            outputParameters[2] = ((System.Int32)(198678));
            outputParameters[3] = ((System.Int32)(134));
            outputParameters[4] = ((System.Boolean)(true));
            this.__PageInspector_SetTraceData(outputParameters);
            return @__ctrl;
        }

        #endregion
    }
}
