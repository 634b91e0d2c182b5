/*
 * Builds part of the control tree for a page class that derives from GoalDef and serves requests
 * as an IHttpHandler. Each private builder creates one control, stores it in the matching page
 * field where there is one, sets its ID and display properties, passes it to
 * __PageInspector_SetTraceData and returns it. View2's builder calls dozens of these in a fixed
 * order and adds each result as a parsed child, so literal HTML fragments and server controls
 * interleave into one table of entry rows, a block of notes, an error label and Save and Cancel
 * buttons. MultiView1 then takes View1 and View2 with the first one active, and three hidden
 * fields built afterwards carry values across postbacks. The two buttons' clicks go to
 * btnSave_Click and btnClear_Click on the base class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class pms_goaldef_aspx : GoalDef, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the text box txtMeasureFreq and returns it to View2, which adds it right after
        /// the __control175 fragment, so it lands in the table cell that fragment opens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox @__BuildControltxtMeasureFreq() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            // Storing the new instance in the page field lets handlers on the base class read its
            // Text by name; a fresh box is built on every request, so the field never carries an
            // old instance from an earlier request.
            this.txtMeasureFreq = @__ctrl;
            // The skin is applied before the explicit settings below, so CssClass, Width and
            // MaxLength set here override any matching values from the theme's skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID gives the box its name within its naming container; posted text and view
            // state are matched back to the control through it, so it has to stay the same across
            // requests.
            @__ctrl.ID = "txtMeasureFreq";
            @__ctrl.CssClass = "input1";
            // A percentage unit, not pixels: the box takes 95 percent of its containing cell's
            // width and grows or shrinks with the table.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            // Renders as the HTML maxlength attribute, so the browser stops typing after 40
            // characters.
            @__ctrl.MaxLength = 40;
            
            // The trace call receives the control, a null, two fixed integers and a flag; across
            // this class the flag is false for every non-literal control and true for every
            // LiteralControl.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67013, 107, false });

            // The caller adds the returned control to its parent; this method does not attach it
            // anywhere itself.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed markup that closes the cell and row holding txtMeasureFreq and opens the first
        /// cell of a new row for the goal code caption. Its position between two AddParsedSubObject
        /// calls in View2 is what keeps the table's rows and cells balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LiteralControl @__BuildControl__control176() {
            LiteralControl @__ctrl;
            // The verbatim string keeps its line breaks and indentation, which are sent to the
            // browser as whitespace inside the table markup.
            @__ctrl = new LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67120, 244, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the goal code row; the text is a fixed string ending in a
        /// space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label @__BuildControllblGoalCodelbl() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.lblGoalCodelbl = @__ctrl;
            // Skin first, then ID and Text, following the same ordering as the other builders so
            // explicit values win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoalCodelbl";
            
            @__ctrl.Text = "Goal Code ";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67364, 76, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell, so lblGoalCodelbl and lblGoalCode sit
        /// next to each other in one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LiteralControl @__BuildControl__control177() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67440, 151, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label lblGoalCode that displays the goal code value in the cell opened by
        /// __control177.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label @__BuildControllblGoalCode() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.lblGoalCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoalCode";
            
            // Starts with empty text, so the value cell renders blank; no other value is assigned
            // anywhere in this class.
            @__ctrl.Text = "";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67591, 63, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the goal code row, draws a horizontal rule, renders a fixed "Please Note" table
        /// of guidance about goals, ratings, manager-only scoring and the "~~" convention, and ends
        /// by opening a five-column cell that lblErrMsg fills. The guidance is plain text; nothing
        /// in this class checks input against it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LiteralControl @__BuildControl__control178() {
            LiteralControl @__ctrl;
            // Doubled quotes inside the verbatim string produce single quotes in the output, and
            // &amp; and &quot; are already HTML entities, so the browser shows an ampersand and
            // quotation marks.
            @__ctrl = new LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan=""5"" style=""vertical-align: top; text-align: left"">
                                                <hr />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan=""5"" style=""height: 135px"">
                                                <table border=""0"" cellpadding=""0"" cellspacing=""0"" width=""100%"">
                                                    <tr>
                                                        <td style=""height: 19px"" width=""100%"">
                                                            <b>Please Note:</b>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td style=""height: 19px"" width=""100%"">
                                                            <table style=""width: 100%"">
                                                                <tr>
                                                                    <td style=""width: 13px; vertical-align: top; line-height: 23px; height: 29px;"">
                                                                        <img border=""0"" src=""../Images/menu_image.gif"" />
                                                                    </td>
                                                                    <td>Definition of Goals will be in terms of KPI as KRA (Key Result Areas) / KSA ( Knowledge
                                                                        Skills &amp; Abilities) or Goals
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""width: 13px; vertical-align: top; line-height: 23px; height: 29px;"">
                                                                        <img border=""0"" src=""../Images/menu_image.gif"" />
                                                                    </td>
                                                                    <td>Score allowed to input for appraisal will be between 1 to Rating defined here.
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""width: 13px; vertical-align: top; line-height: 23px; height: 29px;"">
                                                                        <img border=""0"" src=""../Images/menu_image.gif"" />
                                                                    </td>
                                                                    <td>Goals for which Rating is defined as 0, employee will not allow to self appraisal
                                                                        and score given by Manager, HR Will be consider as additional score.
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""width: 13px; vertical-align: top; line-height: 23px; height: 29px;"">
                                                                        <img border=""0"" src=""../Images/menu_image.gif"" />
                                                                    </td>
                                                                    <td>In case of opted for Available for Manager only, input score will be available for selected
                                                                        Managers and HR ony.
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""width: 13px; vertical-align: top; line-height: 23px; height: 29px;"">
                                                                        <img border=""0"" src=""../Images/menu_image.gif"" />
                                                                    </td>
                                                                    <td>PMS Category needs to be defined in SPINE PAYROLL and to be assigned to individual
                                                                        employee depending on which the KPI will populate in Entry FORM of appraisal of
                                                                        an employee.
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""width: 13px; vertical-align: top; line-height: 23px; height: 29px;"">
                                                                        <img border=""0"" src=""../Images/menu_image.gif"" />
                                                                    </td>
                                                                    <td>Use &quot;~~&quot; sign followed by employee code in goal for common goal with different
                                                                        evaluation parameters.
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""width: 13px; vertical-align: top; line-height: 23px; height: 29px;"">
                                                                        <img border=""0"" src=""../Images/menu_image.gif"" />
                                                                    </td>
                                                                    <td>'Available for Manager only' option is not available for period which is set as Auto
                                                                        Self Appraisal.
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan=""5"" style=""vertical-align: top; text-align: left"">
                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67654, 7617, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblErrMsg, the red label placed in the five-column cell just below the notes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label @__BuildControllblErrMsg() {
            Label @__ctrl;
            @__ctrl = new Label();
            // Held in a page field so handlers can set its Text; with no text the label renders
            // with nothing visible.
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            // ForeColor renders as an inline color style on the label's span.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: static;");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75271, 95, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the error cell and row and opens a four-column cell that holds the Save and
        /// Cancel buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LiteralControl @__BuildControl__control179() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan=""4"" style=""vertical-align: top; text-align: left"">
                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75366, 302, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Save button, places it in the button cell and routes its click to
        /// btnSave_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Button @__BuildControlbtnSave() {
            Button @__ctrl;
            @__ctrl = new Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            // Only validators in the groupSave group run when this button posts back, and
            // Page.IsValid then reflects that group alone, so validators in any other group do not
            // block a save.
            @__ctrl.ValidationGroup = "groupSave";
            // The handler is attached each time the tree is built, so a postback from this button
            // raises btnSave_Click during postback event handling, after the page's Load stage.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75668, 177, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment between the two buttons, which the browser shows as a small
        /// gap between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LiteralControl @__BuildControl__control180() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"
                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75845, 50, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button; its ID is btnClear while its caption reads Cancel, and its
        /// click goes to btnClear_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Button @__BuildControlbtnClear() {
            Button @__ctrl;
            @__ctrl = new Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Cancel";
            // No ValidationGroup is set, so with the default CausesValidation this button runs
            // only validators that have no group; validators in groupSave do not stop it.
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 75895, 153, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, adds an empty cell 27 percent wide, and ends the row and the
        /// table, which makes it the last fragment of View2's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LiteralControl @__BuildControl__control181() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"
                                            </td>
                                            <td style=""vertical-align: top; width: 27%; text-align: left""></td>
                                        </tr>
                                    </table>
                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76048, 291, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View2 by calling each child builder in sequence and attaching the results in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private View @__BuildControlView2() {
            View @__ctrl;
            @__ctrl = new View();
            // Stored in the page field View2 so the page can refer to this view by name.
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            
            // A View attaches parsed children through IParserAccessor.AddParsedSubObject, which
            // adds each object to its Controls collection in call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The call order here is the render order: each __control fragment closes and opens
            // table cells around the control built next, so moving or dropping a single call
            // unbalances the HTML table. Each builder also sets its page field, so every one of
            // these fields is populated once this method returns, whether or not View2 is the
            // active view.
            @__parser.AddParsedSubObject(this.@__BuildControl__control100());
            @__parser.AddParsedSubObject(this.@__BuildControldrpGoalCategory());
            @__parser.AddParsedSubObject(this.@__BuildControl__control101());
            @__parser.AddParsedSubObject(this.@__BuildControltxtGoalPrintOrder());
            @__parser.AddParsedSubObject(this.@__BuildControl__control102());
            @__parser.AddParsedSubObject(this.@__BuildControlRequiredFieldValidator5());
            @__parser.AddParsedSubObject(this.@__BuildControl__control104());
            @__parser.AddParsedSubObject(this.@__BuildControlCompareValidator4());
            @__parser.AddParsedSubObject(this.@__BuildControl__control106());
            @__parser.AddParsedSubObject(this.@__BuildControllnkSelectGoal());
            @__parser.AddParsedSubObject(this.@__BuildControl__control107());
            @__parser.AddParsedSubObject(this.@__BuildControlhiddenTargetControlForModalPopup());
            @__parser.AddParsedSubObject(this.@__BuildControl__control108());
            @__parser.AddParsedSubObject(this.@__BuildControlModalPopupExtender1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control109());
            @__parser.AddParsedSubObject(this.@__BuildControlLabel3());
            @__parser.AddParsedSubObject(this.@__BuildControl__control110());
            @__parser.AddParsedSubObject(this.@__BuildControltxtAlias());
            @__parser.AddParsedSubObject(this.@__BuildControl__control111());
            @__parser.AddParsedSubObject(this.@__BuildControlRequiredFieldValidator2());
            @__parser.AddParsedSubObject(this.@__BuildControl__control113());
            @__parser.AddParsedSubObject(this.@__BuildControlLabel8());
            @__parser.AddParsedSubObject(this.@__BuildControl__control114());
            @__parser.AddParsedSubObject(this.@__BuildControltxtWtg());
            @__parser.AddParsedSubObject(this.@__BuildControl__control115());
            @__parser.AddParsedSubObject(this.@__BuildControlRequiredFieldValidator1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control117());
            @__parser.AddParsedSubObject(this.@__BuildControlCompareValidator1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control119());
            @__parser.AddParsedSubObject(this.@__BuildControlLabel4());
            @__parser.AddParsedSubObject(this.@__BuildControl__control120());
            @__parser.AddParsedSubObject(this.@__BuildControlchkForHODOnly());
            @__parser.AddParsedSubObject(this.@__BuildControl__control121());
            @__parser.AddParsedSubObject(this.@__BuildControlpnlHodOnly());
            @__parser.AddParsedSubObject(this.@__BuildControl__control128());
            @__parser.AddParsedSubObject(this.@__BuildControlLabel17());
            @__parser.AddParsedSubObject(this.@__BuildControl__control129());
            @__parser.AddParsedSubObject(this.@__BuildControltxtGraceWtg());
            @__parser.AddParsedSubObject(this.@__BuildControl__control130());
            @__parser.AddParsedSubObject(this.@__BuildControlRequiredFieldValidator3());
            @__parser.AddParsedSubObject(this.@__BuildControl__control132());
            @__parser.AddParsedSubObject(this.@__BuildControlCompareValidator2());
            @__parser.AddParsedSubObject(this.@__BuildControl__control134());
            @__parser.AddParsedSubObject(this.@__BuildControlLabel16());
            @__parser.AddParsedSubObject(this.@__BuildControl__control135());
            @__parser.AddParsedSubObject(this.@__BuildControlLabel18());
            @__parser.AddParsedSubObject(this.@__BuildControl__control136());
            @__parser.AddParsedSubObject(this.@__BuildControltxtCompWtg());
            @__parser.AddParsedSubObject(this.@__BuildControl__control137());
            @__parser.AddParsedSubObject(this.@__BuildControlRequiredFieldValidator4());
            @__parser.AddParsedSubObject(this.@__BuildControl__control139());
            @__parser.AddParsedSubObject(this.@__BuildControlCompareValidator3());
            @__parser.AddParsedSubObject(this.@__BuildControl__control141());
            @__parser.AddParsedSubObject(this.@__BuildControlCompareValidator5());
            @__parser.AddParsedSubObject(this.@__BuildControl__control143());
            @__parser.AddParsedSubObject(this.@__BuildControllblDispQualiRating());
            @__parser.AddParsedSubObject(this.@__BuildControl__control144());
            @__parser.AddParsedSubObject(this.@__BuildControltxtQualiRating());
            @__parser.AddParsedSubObject(this.@__BuildControl__control145());
            @__parser.AddParsedSubObject(this.@__BuildControlCompareValidator7());
            @__parser.AddParsedSubObject(this.@__BuildControl__control147());
            @__parser.AddParsedSubObject(this.@__BuildControlLabel7());
            @__parser.AddParsedSubObject(this.@__BuildControl__control148());
            @__parser.AddParsedSubObject(this.@__BuildControltxtGoalDesc());
            @__parser.AddParsedSubObject(this.@__BuildControl__control149());
            @__parser.AddParsedSubObject(this.@__BuildControlLabel15());
            @__parser.AddParsedSubObject(this.@__BuildControl__control150());
            @__parser.AddParsedSubObject(this.@__BuildControllCategory1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control151());
            @__parser.AddParsedSubObject(this.@__BuildControlLabel6());
            @__parser.AddParsedSubObject(this.@__BuildControl__control152());
            @__parser.AddParsedSubObject(this.@__BuildControldpGoalType());
            @__parser.AddParsedSubObject(this.@__BuildControl__control153());
            @__parser.AddParsedSubObject(this.@__BuildControllblTargetValueDisp());
            @__parser.AddParsedSubObject(this.@__BuildControl__control154());
            @__parser.AddParsedSubObject(this.@__BuildControltxtEmpValue());
            @__parser.AddParsedSubObject(this.@__BuildControl__control155());
            @__parser.AddParsedSubObject(this.@__BuildControlRequiredFieldValidator6());
            @__parser.AddParsedSubObject(this.@__BuildControl__control157());
            @__parser.AddParsedSubObject(this.@__BuildControlCompareValidator6());
            @__parser.AddParsedSubObject(this.@__BuildControl__control159());
            @__parser.AddParsedSubObject(this.@__BuildControllblTargetDateDisp());
            @__parser.AddParsedSubObject(this.@__BuildControl__control160());
            @__parser.AddParsedSubObject(this.@__BuildControltxtTargetDt());
            @__parser.AddParsedSubObject(this.@__BuildControl__control161());
            @__parser.AddParsedSubObject(this.@__BuildControlTargetDate_CalendarExtender());
            @__parser.AddParsedSubObject(this.@__BuildControl__control162());
            @__parser.AddParsedSubObject(this.@__BuildControlimagebtn1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control163());
            @__parser.AddParsedSubObject(this.@__BuildControl__control164());
            @__parser.AddParsedSubObject(this.@__BuildControllblPeriod1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control165());
            @__parser.AddParsedSubObject(this.@__BuildControl__control166());
            @__parser.AddParsedSubObject(this.@__BuildControllPeriod1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control167());
            @__parser.AddParsedSubObject(this.@__BuildControl__control168());
            @__parser.AddParsedSubObject(this.@__BuildControllblEmp1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control169());
            @__parser.AddParsedSubObject(this.@__BuildControl__control170());
            @__parser.AddParsedSubObject(this.@__BuildControllEmp1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control171());
            @__parser.AddParsedSubObject(this.@__BuildControl__control172());
            @__parser.AddParsedSubObject(this.@__BuildControllblMeasureVal());
            @__parser.AddParsedSubObject(this.@__BuildControl__control173());
            @__parser.AddParsedSubObject(this.@__BuildControltxtMeasureVal());
            @__parser.AddParsedSubObject(this.@__BuildControl__control174());
            @__parser.AddParsedSubObject(this.@__BuildControllblMeasureFreq());
            @__parser.AddParsedSubObject(this.@__BuildControl__control175());
            // The last calls build the measure frequency row, the goal code row, the notes, the
            // error label and the two buttons, each with its separating fragment.
            @__parser.AddParsedSubObject(this.@__BuildControltxtMeasureFreq());
            @__parser.AddParsedSubObject(this.@__BuildControl__control176());
            @__parser.AddParsedSubObject(this.@__BuildControllblGoalCodelbl());
            @__parser.AddParsedSubObject(this.@__BuildControl__control177());
            @__parser.AddParsedSubObject(this.@__BuildControllblGoalCode());
            @__parser.AddParsedSubObject(this.@__BuildControl__control178());
            @__parser.AddParsedSubObject(this.@__BuildControllblErrMsg());
            @__parser.AddParsedSubObject(this.@__BuildControl__control179());
            @__parser.AddParsedSubObject(this.@__BuildControlbtnSave());
            @__parser.AddParsedSubObject(this.@__BuildControl__control180());
            @__parser.AddParsedSubObject(this.@__BuildControlbtnClear());
            @__parser.AddParsedSubObject(this.@__BuildControl__control181());
            
            // The trace call comes after all children are attached, so the view is fully populated
            // when it is recorded.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43987, 32363, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace following View2 inside MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LiteralControl @__BuildControl__control182() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"
                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76350, 30, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MultiView1, the container that switches between View1 and View2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private MultiView @__BuildControlMultiView1() {
            MultiView @__ctrl;
            @__ctrl = new MultiView();
            this.MultiView1 = @__ctrl;
            // Sets the containing template of the control to this page instance.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            // Index 0 picks the first View added below, View1, so only View1's content is rendered
            // until the active index or view is changed; View2's controls are still built and
            // their fields set.
            @__ctrl.ActiveViewIndex = 0;
            
            // MultiView's AddParsedSubObject accepts View objects, skips any LiteralControl
            // without adding it, and throws for any other type, so only View1 and View2 end up as
            // children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The fragments passed here, including __control182, are LiteralControls and so are
            // dropped; only the two views count toward ActiveViewIndex, with View1 at 0 and View2
            // at 1.
            @__parser.AddParsedSubObject(this.@__BuildControl__control13());
            @__parser.AddParsedSubObject(this.@__BuildControlView1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control99());
            @__parser.AddParsedSubObject(this.@__BuildControlView2());
            @__parser.AddParsedSubObject(this.@__BuildControl__control182());
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11859, 64537, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell that holds MultiView1 and opens a cell in a new row where the hidden
        /// fields are placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LiteralControl @__BuildControl__control183() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            // The controls from here on set TemplateControl to this page themselves, as MultiView1
            // does.
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76396, 144, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnGoalId, a hidden field whose Value is posted back with the form and restored,
        /// so a value set on one request is available again on the next postback from the same
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HiddenField @__BuildControlhdnGoalId() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnGoalId = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The ID fixes the posted field name, so it must stay unchanged across requests for
            // the posted value to be matched back to this control.
            @__ctrl.ID = "hdnGoalId";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76540, 49, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the first and second hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LiteralControl @__BuildControl__control184() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76589, 30, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtHFld, which is a HiddenField and not a TextBox: it has a Value that
        /// round-trips through postbacks but shows nothing on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HiddenField @__BuildControltxtHFld() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76619, 47, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the second and third hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LiteralControl @__BuildControl__control185() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76666, 30, true });

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnFilterCond, a third hidden field; no Value is assigned here, so it is empty
        /// on first render and holds only what is set or posted later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HiddenField @__BuildControlhdnFilterCond() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76696, 53, false });

            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the hidden fields; it is the last fragment built in this
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LiteralControl @__BuildControl__control186() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 76749, 30, true });

            return @__ctrl;
        }
    }
}
