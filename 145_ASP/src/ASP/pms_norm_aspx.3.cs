/*
 * Builds part of the server control tree for the norm page. Each method either creates one control
 * or fills one collection, and parent methods call child methods in document order so that
 * AddParsedSubObject appends children in the order they render. The body is assembled by
 * __BuildControlBodyContent. __BuildControlTree registers it as a deferred template for the master
 * page's body placeholder, and FrameworkInitialize runs __BuildControlTree. Named controls such as
 * trCFHOD5 and tr_show are stored in page fields as they are created, so page code can read or
 * toggle them later in the request. Each method also passes its new control to
 * __PageInspector_SetTraceData before returning it.
 */
namespace ASP {
    
    
    public partial class pms_norm_aspx : global::norm, System.Web.IHttpHandler {
        /// <summary>
        /// Creates a table cell with fixed inline padding. Its content is the literal from
        /// __BuildControl__control230 followed by the lblCalCorrFactorforGoalHOD5 label.
        /// __BuildControl__control226 adds it as the second cell of the trCFHOD5 row.
        /// DebuggerNonUserCode makes the debugger step over this method, as it does for every
        /// method marked with it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control229() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The style goes into the raw Attributes collection, so it is written out verbatim on
            // the td tag.
            @__ctrl.Attributes["style"] = "padding: 3px 19px 2px 23px;";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control230();
            // Children are appended through IParserAccessor.AddParsedSubObject, which adds them to
            // the cell's Controls in call order. The literal is added before the label, so its
            // text renders ahead of the label's value.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblCalCorrFactorforGoalHOD5();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Hands the finished cell to the trace helper with a null and two integer constants.
            // The final flag is false here; in this file it is true only in the methods that build
            // a LiteralControl.
            __PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        63912,
                        179,
                        false});
            // The caller adds the returned cell to a row's Cells; nothing else holds a reference
            // to it, because it has no ID or page field.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a cell collection the caller passes in rather than returning a control. The cell
        /// from __BuildControl__control227 is added first and the padded label cell second, which
        /// fixes their left-to-right order in the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control226(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control227();
            // Adding to the live collection makes each cell a child of the row immediately; the
            // row adds no cells of its own.
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control229();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the trCFHOD5 row, keeps it in the trCFHOD5 field, hides it, and fills its two
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCFHOD5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The field is assigned before the ID and children are set. The page field and the
            // control tree therefore hold the same instance, and any page code that shows this row
            // or fills its label acts on the rendered row.
            this.trCFHOD5 = @__ctrl;
            @__ctrl.ID = "trCFHOD5";
            // The row starts invisible. A row with Visible false writes no HTML for itself or for
            // any of its cells and labels unless something sets Visible to true before rendering.
            @__ctrl.Visible = false;
            // The row's own Cells collection is passed in, so __BuildControl__control226 adds the
            // two cells straight into this row.
            this.__BuildControl__control226(@__ctrl.Cells);
            // Same trace call as for the cell, again with the flag false because this is not a
            // literal.
            __PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        63594,
                        544,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns fixed markup that closes a table and its div, then renders an "Abbreviation :"
        /// heading and a two-row legend table of label and code pairs. For example, Self maps to
        /// SE, HOD Count to HC, HOD1 to H1 and Head Goal Percentage to HGP.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control231() {
            System.Web.UI.LiteralControl @__ctrl;
            // The text is plain HTML in a LiteralControl, so it is written out unchanged with no
            // server processing. It starts with closing table and div tags, so it produces
            // well-formed output only after the markup added before it in the same cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </table>\r\n\r\n\r\n                                </div>\r\n" +
                    "                                <div style=\"padding-bottom: 5px; padding-top: 5px; font-weight: bold;\">\r\n" +
                    "                                    Abbreviation :\r\n" +
                    "                                </div>\r\n" +
                    "                                <table class=\"reimSettFormula\">\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td class=\"formulaAbbr\">Self :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>SE\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td class=\"formulaAbbr\">Rating :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>RA\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td class=\"formulaAbbr\">Grace Rating :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>GR\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td class=\"formulaAbbr\">Weightage :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>WE\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td class=\"formulaAbbr\">HR :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>HR\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td class=\"formulaAbbr\">HOD Count :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>HC\r\n" +
                    "                                        </td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                    <tr>\r\n" +
                    "                                        <td class=\"formulaAbbr\">HOD1 :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>H1\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td class=\"formulaAbbr\">HOD2 :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>H2\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td class=\"formulaAbbr\">HOD3 :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>H3\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td class=\"formulaAbbr\">HOD4 :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>H4\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td class=\"formulaAbbr\">HOD5 :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>H5\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td class=\"formulaAbbr\">Head Goal Percentage :\r\n" +
                    "                                        </td>\r\n" +
                    "                                        <td>HGP\r\n" +
                    "                                        </td>\r\n" +
                    "                                    </tr>\r\n" +
                    "                                </table>\r\n                            ");
            // The flag is true here, matching every LiteralControl method in this file.
            __PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        64138,
                        3197,
                        true});
            // The returned literal becomes the last child of the tr_show cell.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of the tr_show row. It interleaves literal markup with the labels
        /// lblNormFormDisp, lblCalcHRRating, lblCalCorrFactorforKRA and lblCalCorrFactorforGoal. It
        /// then adds the rows trCFHOD1 to trCFHOD5, separated by literals, and ends with the
        /// abbreviation legend from __BuildControl__control231.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control196() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control197();
            // Every child goes through this one IParserAccessor, so render order is exactly the
            // order of these calls. Moving a call moves that control's output within the cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            // Labels and literals alternate, so each label's text is written between the two
            // pieces of markup around it.
            @__ctrl2 = this.__BuildControllblNormFormDisp();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control198();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblCalcHRRating();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control199();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblCalCorrFactorforKRA();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control200();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControllblCalCorrFactorforGoal();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control201();
            @__parser.AddParsedSubObject(@__ctrl9);
            // These HtmlTableRow objects are children of a cell, not of an HtmlTable's Rows. Their
            // tr output lands inside whatever table the surrounding literal markup opens.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10 = this.__BuildControltrCFHOD1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control207();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            @__ctrl12 = this.__BuildControltrCFHOD2();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control213();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14;
            @__ctrl14 = this.__BuildControltrCFHOD3();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control219();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16;
            @__ctrl16 = this.__BuildControltrCFHOD4();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control225();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18;
            // The trCFHOD5 row, which starts invisible, is placed after the literal from
            // __BuildControl__control225 and before the closing legend. If it stays hidden, the
            // two literals render next to each other.
            @__ctrl18 = this.__BuildControltrCFHOD5();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control231();
            @__parser.AddParsedSubObject(@__ctrl19);
            // Traced with the flag false, like the other non-literal controls.
            __PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        60069,
                        7271,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one cell from __BuildControl__control196 to the collection passed in, so
        /// tr_show always ends up with exactly one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control195(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control196();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the tr_show row, stores it in the tr_show field for page code, and fills its
        /// single cell. Unlike trCFHOD5, it leaves Visible at its default, so it renders unless
        /// something hides it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltr_show() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The field is assigned first, so page code that hides or inspects tr_show works on
            // the instance that is rendered.
            this.tr_show = @__ctrl;
            // The row's TemplateControl is set to this page, so the row reports the page as its
            // template even though it is built inside the body content template. trCFHOD5 does not
            // set this property.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tr_show";
            // Passing the row's own Cells lets __BuildControl__control195 attach the cell
            // directly.
            this.__BuildControl__control195(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        60007,
                        7364,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the literal that ends the body content. It closes a table and then four nested
        /// divs after the tr_show row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control232() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                    </table>\r\n                </div>\r\n            </div>\r\n        <" +
                    "/div>\r\n    </div>\r\n");
            // As with tr_show, the literal's TemplateControl is set to the page.
            @__ctrl.TemplateControl = this;
            // Flag true, as for the other literals.
            __PageInspector_SetTraceData(new object[5] {
                        @__ctrl,
                        null,
                        67371,
                        106,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the container that the master page supplies when it instantiates the
        /// BodyContentPlaceHolder template, so none of this runs before that point. It appends 97
        /// children in document order: whitespace and markup literals, a ScriptManager, message
        /// labels, a period selection panel, an hr control, a MultiView, a long run of hidden
        /// fields, lblRemark, divRatingoflineManager, the tr_show row, and a closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            // The container arrives typed as a plain Control and is cast to IParserAccessor so
            // that children can be appended in markup order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // ASP.NET AJAX needs the ScriptManager to appear before any control in the tree that
            // depends on it. It is added ahead of every other server control here.
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Label1, lblErrMsg and lblMsg come before the period selection panel, so their text
            // renders above it.
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl10);
            // The panel from __BuildControlpnlPeriodSelection renders as a div wrapping its own
            // children, which are built by that method.
            System.Web.UI.WebControls.Panel @__ctrl11;
            @__ctrl11 = this.__BuildControlpnlPeriodSelection();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl13;
            @__ctrl13 = this.__BuildControlhr();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl14);
            // A MultiView renders only its active view, so the content emitted at this point
            // depends on which view is active when the page renders.
            System.Web.UI.WebControls.MultiView @__ctrl15;
            @__ctrl15 = this.__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control153();
            @__parser.AddParsedSubObject(@__ctrl16);
            // From here on, HiddenField controls alternate with literals from their own methods.
            // Each field renders as a hidden input whose value is posted back with the form, and
            // moving one changes only where it appears in the HTML.
            System.Web.UI.WebControls.HiddenField @__ctrl17;
            @__ctrl17 = this.__BuildControlhdnMaxwStage();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control154();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.HiddenField @__ctrl19;
            @__ctrl19 = this.__BuildControlhdnValueWithoutDesi();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control155();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl21;
            @__ctrl21 = this.__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control156();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.HiddenField @__ctrl23;
            @__ctrl23 = this.__BuildControlHdnPeriod();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control157();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HiddenField @__ctrl25;
            @__ctrl25 = this.__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control158();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.HiddenField @__ctrl27;
            @__ctrl27 = this.__BuildControlhdnLevel1();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.HiddenField @__ctrl29;
            @__ctrl29 = this.__BuildControlhdnLevel2();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control160();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.HiddenField @__ctrl31;
            @__ctrl31 = this.__BuildControlhdnLevel3();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control161();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.HiddenField @__ctrl33;
            @__ctrl33 = this.__BuildControlhdnLevel4();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.__BuildControl__control162();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.HiddenField @__ctrl35;
            @__ctrl35 = this.__BuildControlhdnLevel5();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.__BuildControl__control163();
            @__parser.AddParsedSubObject(@__ctrl36);
            // hdnCallFor and hdnNormForm are followed by hidden fields for HdnPMSCategory,
            // HdnGrade, HdnBranch, HdnDept, HdnDivision, HdnUnit, HdnCategory, HdnGroup and
            // HdnEmp, in that order.
            System.Web.UI.WebControls.HiddenField @__ctrl37;
            @__ctrl37 = this.__BuildControlhdnCallFor();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.__BuildControl__control164();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.HiddenField @__ctrl39;
            @__ctrl39 = this.__BuildControlhdnNormForm();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.__BuildControl__control165();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.HiddenField @__ctrl41;
            @__ctrl41 = this.__BuildControlHdnPMSCategory();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.HiddenField @__ctrl43;
            @__ctrl43 = this.__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.HiddenField @__ctrl45;
            @__ctrl45 = this.__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.HiddenField @__ctrl47;
            @__ctrl47 = this.__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.HiddenField @__ctrl49;
            @__ctrl49 = this.__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.HiddenField @__ctrl51;
            @__ctrl51 = this.__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.__BuildControl__control171();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.HiddenField @__ctrl53;
            @__ctrl53 = this.__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.__BuildControl__control172();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.HiddenField @__ctrl55;
            @__ctrl55 = this.__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.__BuildControl__control173();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.HiddenField @__ctrl57;
            @__ctrl57 = this.__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.__BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.HiddenField @__ctrl59;
            @__ctrl59 = this.__BuildControlhdnDecimalValue();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.__BuildControl__control175();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.HiddenField @__ctrl61;
            @__ctrl61 = this.__BuildControlhdnCalcHRRating();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.__BuildControl__control176();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.HiddenField @__ctrl63;
            @__ctrl63 = this.__BuildControlHdnCompany();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.__BuildControl__control177();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.HiddenField @__ctrl65;
            @__ctrl65 = this.__BuildControlhdnCalCorrFactorforKRA();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.__BuildControl__control178();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.WebControls.HiddenField @__ctrl67;
            @__ctrl67 = this.__BuildControlhdnCalCorrFactorforGoal();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.__BuildControl__control179();
            @__parser.AddParsedSubObject(@__ctrl68);
            // Ten correction-factor hidden fields follow in two sets of five: the goal fields for
            // HOD1 to HOD5 first, then the KRA fields for HOD1 to HOD5.
            System.Web.UI.WebControls.HiddenField @__ctrl69;
            @__ctrl69 = this.__BuildControlhdnCalCorrFactorforGoalHOD1();
            @__parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.LiteralControl @__ctrl70;
            @__ctrl70 = this.__BuildControl__control180();
            @__parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.WebControls.HiddenField @__ctrl71;
            @__ctrl71 = this.__BuildControlhdnCalCorrFactorforGoalHOD2();
            @__parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.LiteralControl @__ctrl72;
            @__ctrl72 = this.__BuildControl__control181();
            @__parser.AddParsedSubObject(@__ctrl72);
            System.Web.UI.WebControls.HiddenField @__ctrl73;
            @__ctrl73 = this.__BuildControlhdnCalCorrFactorforGoalHOD3();
            @__parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.LiteralControl @__ctrl74;
            @__ctrl74 = this.__BuildControl__control182();
            @__parser.AddParsedSubObject(@__ctrl74);
            System.Web.UI.WebControls.HiddenField @__ctrl75;
            @__ctrl75 = this.__BuildControlhdnCalCorrFactorforGoalHOD4();
            @__parser.AddParsedSubObject(@__ctrl75);
            System.Web.UI.LiteralControl @__ctrl76;
            @__ctrl76 = this.__BuildControl__control183();
            @__parser.AddParsedSubObject(@__ctrl76);
            System.Web.UI.WebControls.HiddenField @__ctrl77;
            @__ctrl77 = this.__BuildControlhdnCalCorrFactorforGoalHOD5();
            @__parser.AddParsedSubObject(@__ctrl77);
            System.Web.UI.LiteralControl @__ctrl78;
            @__ctrl78 = this.__BuildControl__control184();
            @__parser.AddParsedSubObject(@__ctrl78);
            System.Web.UI.WebControls.HiddenField @__ctrl79;
            @__ctrl79 = this.__BuildControlhdnCalCorrFactorforKRAHOD1();
            @__parser.AddParsedSubObject(@__ctrl79);
            System.Web.UI.LiteralControl @__ctrl80;
            @__ctrl80 = this.__BuildControl__control185();
            @__parser.AddParsedSubObject(@__ctrl80);
            System.Web.UI.WebControls.HiddenField @__ctrl81;
            @__ctrl81 = this.__BuildControlhdnCalCorrFactorforKRAHOD2();
            @__parser.AddParsedSubObject(@__ctrl81);
            System.Web.UI.LiteralControl @__ctrl82;
            @__ctrl82 = this.__BuildControl__control186();
            @__parser.AddParsedSubObject(@__ctrl82);
            System.Web.UI.WebControls.HiddenField @__ctrl83;
            @__ctrl83 = this.__BuildControlhdnCalCorrFactorforKRAHOD3();
            @__parser.AddParsedSubObject(@__ctrl83);
            System.Web.UI.LiteralControl @__ctrl84;
            @__ctrl84 = this.__BuildControl__control187();
            @__parser.AddParsedSubObject(@__ctrl84);
            System.Web.UI.WebControls.HiddenField @__ctrl85;
            @__ctrl85 = this.__BuildControlhdnCalCorrFactorforKRAHOD4();
            @__parser.AddParsedSubObject(@__ctrl85);
            System.Web.UI.LiteralControl @__ctrl86;
            @__ctrl86 = this.__BuildControl__control188();
            @__parser.AddParsedSubObject(@__ctrl86);
            System.Web.UI.WebControls.HiddenField @__ctrl87;
            @__ctrl87 = this.__BuildControlhdnCalCorrFactorforKRAHOD5();
            @__parser.AddParsedSubObject(@__ctrl87);
            System.Web.UI.LiteralControl @__ctrl88;
            @__ctrl88 = this.__BuildControl__control189();
            @__parser.AddParsedSubObject(@__ctrl88);
            System.Web.UI.WebControls.HiddenField @__ctrl89;
            // hdnIsPMSCFLogicVisible is the last hidden field before lblRemark.
            @__ctrl89 = this.__BuildControlhdnIsPMSCFLogicVisible();
            @__parser.AddParsedSubObject(@__ctrl89);
            System.Web.UI.LiteralControl @__ctrl90;
            @__ctrl90 = this.__BuildControl__control190();
            @__parser.AddParsedSubObject(@__ctrl90);
            System.Web.UI.WebControls.Label @__ctrl91;
            @__ctrl91 = this.__BuildControllblRemark();
            @__parser.AddParsedSubObject(@__ctrl91);
            System.Web.UI.LiteralControl @__ctrl92;
            @__ctrl92 = this.__BuildControl__control191();
            @__parser.AddParsedSubObject(@__ctrl92);
            // Two literals are added back to back here, from __BuildControl__control191 and
            // __BuildControl__control192, with no server control between them.
            System.Web.UI.LiteralControl @__ctrl93;
            @__ctrl93 = this.__BuildControl__control192();
            @__parser.AddParsedSubObject(@__ctrl93);
            // divRatingoflineManager is an HtmlGenericControl, so page code can reach this element
            // on the server through its method and field.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl94;
            @__ctrl94 = this.__BuildControldivRatingoflineManager();
            @__parser.AddParsedSubObject(@__ctrl94);
            System.Web.UI.LiteralControl @__ctrl95;
            @__ctrl95 = this.__BuildControl__control194();
            @__parser.AddParsedSubObject(@__ctrl95);
            // tr_show and the closing literal come last. That literal closes a table and four
            // divs, so tr_show must stay directly before it for the row to fall inside the table.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl96;
            @__ctrl96 = this.__BuildControltr_show();
            @__parser.AddParsedSubObject(@__ctrl96);
            System.Web.UI.LiteralControl @__ctrl97;
            @__ctrl97 = this.__BuildControl__control232();
            @__parser.AddParsedSubObject(@__ctrl97);
        }
        
        /// <summary>
        /// Configures the page itself and registers its two content templates. FrameworkInitialize
        /// runs it before the page life-cycle events begin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.pms_norm_aspx @__ctrl) {
            // The master page path is set this early, so a PreInit handler can still replace it
            // before the master is loaded.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // With Always, the page's view state is encrypted in every response, whether or not
            // any control requests it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Tells the page to restore the browser's scroll position after each postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture runs before the content templates are registered, so the culture
            // it sets is already in place when the body controls are built later.
            this.InitializeCulture();
            // Each template wraps a build method in a BuildTemplateMethod delegate, and nothing is
            // built yet. The master page instantiates each template into the ContentPlaceHolder
            // whose ID matches the string given here, so these names must match the IDs used in
            // the master page.
            @__ctrl.AddContentTemplate(@"HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            @__ctrl.AddContentTemplate(@"BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            // Only the two whitespace literals below are added directly to the page. All visible
            // content comes through the templates.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // These literals hold only line breaks and sit outside both content regions.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl("\r\n\r\n");
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Called by the page framework while it sets up the page object. The base call runs first,
        /// then the control tree is built, the file dependencies are recorded, and the request
        /// validation mode is set. Reordering these steps would build controls before the base
        /// setup has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the files listed in __fileDependencies as dependencies of this page.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Disabled turns off request validation for the page and for any child control that
            // inherits the page's ValidateRequestMode.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns the same constant on every call, whatever the request or state. The page
        /// framework uses this value to identify the page type when it checks view state, so it
        /// must stay the same between a response and the postback that follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1866744600;
        }
        
        /// <summary>
        /// Passes the request straight to the base Page implementation, which runs the full page
        /// life cycle. The class lists IHttpHandler directly, and this public method is what the
        /// interface's ProcessRequest calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// A static field, so its initializer runs once for the type, not once per request. It
        /// looks up a member by the name "SetTraceData" through __PageInspector_LoadHelper and
        /// keeps the result in this field.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}


namespace __ASP {
    
    
    /// <summary>
    /// Holds a factory method that returns a new pms_norm_aspx.
    /// </summary>
    internal class FastObjectFactory_app_web_norm_aspx_cd3ceb6f {
        /// <summary>
        /// The private constructor means no code outside this class can create an instance of it.
        /// </summary>
        private FastObjectFactory_app_web_norm_aspx_cd3ceb6f() {}
        /// <summary>
        /// Private and static, so code outside this class can reach it only through reflection or a
        /// delegate. Each call returns a new page object, so page state is never shared between
        /// calls.
        /// </summary>
        private static object Create_ASP_pms_norm_aspx() {
            return new ASP.pms_norm_aspx();
        }
    }
}


/// <summary>
/// Holds one static dictionary that every part of the program sees as the same instance.
/// </summary>
internal class CounterRegistry {
	/// <summary>
	/// Maps string keys to integer counts. The field has no initializer, so it reads as null until
	/// some code assigns a dictionary to it.
	/// </summary>
	internal static System.Collections.Generic.Dictionary<string, int> Counters;
}
