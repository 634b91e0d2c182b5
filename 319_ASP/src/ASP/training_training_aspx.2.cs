/*
 * Builds part of the control tree for the training page. Each private builder method creates one
 * control, configures it and returns it. Container builders call their child builders in sequence
 * and attach each result through IParserAccessor.AddParsedSubObject. Literal controls hold fixed
 * HTML fragments that open and close the table, list and div markup around the server controls, so
 * the order in which a container adds its children is the order the page renders, and the tags
 * must stay balanced across those fragments. Named controls are also stored in page fields, and
 * the link buttons and auto-posting drop-downs are wired to page event handlers.
 */
namespace ASP {
    public partial class training_training_aspx : global::Training, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a new literal holding the feedback caption. lnkFeedback adds it as its only
        /// parsed child, which gives a LinkButton the text shown inside its anchor. Every builder
        /// in this class ends by passing its control, two fixed numbers and a flag to
        /// __PageInspector_SetTraceData before returning. The flag is true in each literal builder
        /// here and false in each of the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Send Feedback Mail");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44318, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the feedback LinkButton and stores it in the lnkFeedback field before
        /// configuring it, so page handlers see the same instance that goes into the tree. Calling
        /// this again would build a second button and repoint the field to it, so it is called once
        /// per tree build.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkFeedback() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkFeedback = @__ctrl;
            // The style sheet skin is applied before the explicit assignments below, so the ID,
            // tooltip, font weight and colour set here override anything the skin sets. Moving
            // this call after them would let the skin win. Every builder in this class that calls
            // ApplyStyleSheetSkin does so before setting its other properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkFeedback";
            @__ctrl.ToolTip = "Send Feedback Mail";
            @__ctrl.Font.Bold = false;
            // FromArgb with three arguments takes red, green and blue and uses full opacity, so
            // this is 0,102,153. All three link buttons built in this class use the same colour.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            // The caption goes in through IParserAccessor, the same path used for parsed markup.
            // For a LinkButton with no other children, the literal's text becomes the button's
            // Text rather than a separate child control.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            // A click posts back and raises Click, which runs the page's lnkFeedback_Click. The
            // handler is attached while the tree is built, so it is in place before postback
            // events are raised.
            @__ctrl.Click += new System.EventHandler(this.lnkFeedback_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44090, 263, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This literal closes the list item that holds the feedback link and indents the next
        /// item. The link button renders only its anchor, so this fragment, added right after it by
        /// pnlCount, supplies the closing li tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </li>\r\n                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44353, 161, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon markup that liUpdateAtten adds as its first child, ahead of its link, so the arrow
        /// glyph renders before the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<i class=\"glyphicon glyphicon-arrow-right dl-menu-ic\"></i>\r\n                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44552, 140, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for lnkUpdateTrainingAtten. The same wording is also set as that button's
        /// ToolTip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Update Training Attendance");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44950, 26, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Follows the same sequence as the feedback link: field assignment, skin, then ID,
        /// tooltip, style, caption and a Click handler, lnkUpdateTrainingAtten_Click. pnlCount does
        /// not add this button directly; liUpdateAtten adds it as its middle child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkUpdateTrainingAtten() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkUpdateTrainingAtten = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkUpdateTrainingAtten";
            @__ctrl.ToolTip = "Update Training Attendance";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.Click += new System.EventHandler(this.lnkUpdateTrainingAtten_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44692, 301, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only. liUpdateAtten adds it as its last child, so the item's closing tag
        /// renders after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44993, 78, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side li element rather than writing the tag as literal text. This gives
        /// the list item an ID and the liUpdateAtten field, so page code can act on the whole item
        /// at once. HtmlGenericControl renders its own opening and closing li tags around its
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlliUpdateAtten() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.liUpdateAtten = @__ctrl;
            @__ctrl.ID = "liUpdateAtten";
            
            // Children are added in this order: icon literal, link button, trailing whitespace.
            // The accessor obtained here is reused for all three.
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control40();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControllnkUpdateTrainingAtten();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl4);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44514, 562, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the attendance entry, the participation list item is opened here as plain text,
        /// so it has no server control of its own. The closing tag comes later in control45.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            <li><i class=\"glyphicon glyphicon-arrow-right dl-menu-ic\"></i>\r\n                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45076, 222, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal for lnkParticipate, matching that button's ToolTip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Participation List");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45532, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same pattern as the other two link buttons, with Click wired to
        /// lnkParticipate_Click. pnlCount adds it directly, between the raw li opening in control43
        /// and the closing markup in control45.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkParticipate() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkParticipate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkParticipate";
            @__ctrl.ToolTip = "Participation List";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control44();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.Click += new System.EventHandler(this.lnkParticipate_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45298, 269, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// One fragment closes the list item, the ul, the menu wrapper divs, the container div, and
        /// the table cell, row and table. Earlier literals in pnlCount opened these. Because this
        /// is the panel's last child, any child added after it would render outside that table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </li>\r\n                                                                        </ul>\r\n                                                                    </div>\r\n                                                                    <!-- /dl-menuwrapper -->\r\n                                                                </div>\r\n                                                            </div>\r\n                                                        </div>\r\n                                                        <!-- /container -->\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45567, 823, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pnlCount panel, which renders as a div with class padTop10, and fills it with
        /// 35 children. Each child comes from its own builder and is attached through the panel's
        /// parser accessor. Fixed HTML literals alternate with server controls (td cells, labels,
        /// list items and link buttons), and the literals carry both halves of the tags that wrap
        /// those controls. The call order is therefore the render order and must not be shuffled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlCount() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlCount = @__ctrl;
            // Records this page as the template control that owns the panel. The builders from
            // control46 onward do the same for their controls.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlCount";
            @__ctrl.CssClass = "padTop10";
            
            // The first child is the control10 literal. After it, the pattern td cell, literal,
            // label, literal repeats five times, for tdReqByEmp, tdInterestedCount,
            // tdActualAttended, tdPendingCount and tdInvitedCount.
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            // The accessor is taken once and reused for every child. Each AddParsedSubObject call
            // appends to the panel's child list, so the panel ends up with its children in exactly
            // the order of these calls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControltdReqByEmp();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControlLabel29();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7;
            @__ctrl7 = this.@__BuildControltdInterestedCount();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControlLabel31();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl11;
            @__ctrl11 = this.@__BuildControltdActualAttended();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl12);
            
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControlLabel33();
            @__parser.AddParsedSubObject(@__ctrl13);
            
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl14);
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl15;
            @__ctrl15 = this.@__BuildControltdPendingCount();
            @__parser.AddParsedSubObject(@__ctrl15);
            
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl16);
            
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.@__BuildControlLabel35();
            @__parser.AddParsedSubObject(@__ctrl17);
            
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl18);
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl19;
            @__ctrl19 = this.@__BuildControltdInvitedCount();
            @__parser.AddParsedSubObject(@__ctrl19);
            
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl20);
            
            System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.@__BuildControlLabel37();
            @__parser.AddParsedSubObject(@__ctrl21);
            
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl22);
            
            // Two literals are added back to back here. They stay separate children and render one
            // directly after the other.
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl23);
            
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl24);
            
            // The menu section starts here: liSendInvite, liAcceptInvite, lnkSendAwareness,
            // lnkFeedback, liUpdateAtten and lnkParticipate. Each is separated by a literal that
            // opens or closes the surrounding list markup.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl25;
            @__ctrl25 = this.@__BuildControlliSendInvite();
            @__parser.AddParsedSubObject(@__ctrl25);
            
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl26);
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl27;
            @__ctrl27 = this.@__BuildControlliAcceptInvite();
            @__parser.AddParsedSubObject(@__ctrl27);
            
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl28);
            
            System.Web.UI.WebControls.LinkButton @__ctrl29;
            @__ctrl29 = this.@__BuildControllnkSendAwareness();
            @__parser.AddParsedSubObject(@__ctrl29);
            
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl30);
            
            // lnkFeedback sits between control37 and control39. Since control39 closes its list
            // item, moving the button after that literal would render it outside the li.
            System.Web.UI.WebControls.LinkButton @__ctrl31;
            @__ctrl31 = this.@__BuildControllnkFeedback();
            @__parser.AddParsedSubObject(@__ctrl31);
            
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl32);
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl33;
            // The attendance entry is added as a whole li control, so no literal is needed to open
            // or close its tag. The next literal opens the following item itself.
            @__ctrl33 = this.@__BuildControlliUpdateAtten();
            @__parser.AddParsedSubObject(@__ctrl33);
            
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl34);
            
            System.Web.UI.WebControls.LinkButton @__ctrl35;
            @__ctrl35 = this.@__BuildControllnkParticipate();
            @__parser.AddParsedSubObject(@__ctrl35);
            
            // Added last so that the closing tags in control45 follow every menu entry and every
            // count cell.
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl36);
            // Traced as a single control after all its children are attached.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30221, 16181, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal. From here on, each builder also sets TemplateControl to this
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46402, 42, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a table cell and row, then opens a new row whose single cell has classes padTop10
        /// and padBotm10. The fragment leaves that cell open for the controls that follow it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"padTop10 padBotm10\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46484, 231, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Text is not set here, so the label renders as an empty span until code assigns text
        /// through the lblErrMsg field. No ApplyStyleSheetSkin-later properties are set, so any
        /// styling comes from the skin alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46715, 53, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46768, 42, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Configured the same way as lblErrMsg: no initial Text, an ID, and the skin only. Any
        /// visible content comes from assignments through the lblMsg field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46810, 50, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the message row and opens the Training Details section. That is a header row with
        /// class canHeader, then a 920-pixel-wide inner table whose first row is an empty 160 by 12
        /// pixel spacer cell. The inner table is left open here for the form rows that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"canHeader\">Training Details\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <table style=\"width: 920px;\">\r\n                                            <tr>\r\n                                                <td style=\"width: 160px; height: 12px\"></td>\r\n                                            </tr>\r\n                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46860, 670, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a row spanning three columns that holds a nested table. Its first row has a
        /// 155-pixel Training Type caption cell and an open cell for the type drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <tr>\r\n                                                <td colspan=\"3\">\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td style=\"padding-left: 0; width: 155px\">Training Type </td>\r\n                                                            <td>\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47551, 494, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// AutoPostBack makes a change of selection submit the form at once, and the server then
        /// raises SelectedIndexChanged, handled by ddlTrainingType_SelectedIndexChanged. No items
        /// or data source are set here, so any entries come from page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTrainingType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTrainingType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTrainingType";
            @__ctrl.AutoPostBack = true;
            // Unit with UnitType.Pixel renders as a width of 124px. The other widths in this class
            // use the same form.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(124D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTrainingType_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48045, 235, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the type cell and adds a Training Mode caption cell plus an open cell for
        /// ddlTrainingMode. This keeps type and mode on one row of the nested table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>Training Mode </td>\r\n                                                            <td>\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48280, 284, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Configured like ddlTrainingType, but 130 pixels wide and handled by
        /// ddlTrainingMode_SelectedIndexChanged. Each list posts back on its own, so one selection
        /// change causes one round trip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTrainingMode() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTrainingMode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTrainingMode";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTrainingMode_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48564, 235, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the mode cell, the nested table's row and table, and the three-column cell and
        /// row that held it. This returns the markup to the 920-pixel inner table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                </td>\r\n                                            </tr>\r\n                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48799, 344, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a top-aligned row whose first cell receives the topics caption. valign top keeps
        /// the caption level with the first line of the cell beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <tr valign=\"top\">\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49166, 171, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The asterisk is only part of the Text string. This label performs no validation itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel22() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label22 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label22";
            @__ctrl.Text = "Training Topics *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49337, 76, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a two-column cell for the input. control57, control59
        /// and control61 hold identical text but each returns a new LiteralControl, because a
        /// control instance can have only one parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49413, 175, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Topic list, 359 pixels wide. AutoPostBack with cboTopics_SelectedIndexChanged makes each
        /// topic change round-trip to the server, unlike ddlSubTopic, which has neither.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlcboTopics() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboTopics = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboTopics";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(359D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboTopics_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49588, 268, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the topics row and starts a row with an empty first cell. The remark label
        /// therefore lines up under the topic drop-down in the two-column cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n\r\n                                            <tr>\r\n                                                <td></td>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49856, 337, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with the Text "text" and class trRemark. Its 359-pixel width matches cboTopics,
        /// so the remark spans the same column as the list above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTopicRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTopicRemark = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTopicRemark";
            @__ctrl.Text = "text";
            @__ctrl.CssClass = "trRemark";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(359D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50193, 94, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark row and opens a top-aligned row whose first cell holds the sub-topic
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr valign=\"top\">\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50287, 277, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the sub-topic row, with the same asterisk marking as the topic and code
        /// captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSubTopic() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSubTopic = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSubTopic";
            @__ctrl.Text = "Training Sub Topic *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50564, 83, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50647, 175, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds to the data source control whose ID is SqlDataSource3. The ID is resolved when the
        /// list data-binds, and if no control with that ID can be found, binding throws. With no
        /// AutoPostBack or handler, choosing a sub-topic does not post back by itself; the value
        /// travels with the next postback from another control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSubTopic() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSubTopic = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSubTopic";
            @__ctrl.DataSourceID = "SqlDataSource3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(359D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50822, 167, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the sub-topic row and opens another top-aligned row for the category caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                             <tr valign=\"top\">\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50989, 278, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Category caption. Unlike the topic, sub-topic and code captions, it carries no asterisk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel30() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label30 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label30";
            @__ctrl.Text = "Training Category";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51267, 76, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51343, 175, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound the same way as ddlSubTopic, but to SqlDataSource4, and likewise without
        /// AutoPostBack. The 359-pixel width keeps it aligned with the topic, remark and sub-topic
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTrainingCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTrainingCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTrainingCategory";
            @__ctrl.DataSourceID = "SqlDataSource4";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(359D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51518, 175, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the category row and opens a plain row, without valign, whose first cell holds
        /// the code caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51693, 264, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Code caption, marked with an asterisk like the topic and sub-topic captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label23 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            @__ctrl.Text = "Training Code *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51957, 74, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the code caption cell and opens the two-column cell for the code input. The text
        /// is identical to control54, but this call creates its own LiteralControl instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52031, 175, true});
            return @__ctrl;
        }
    }
}
