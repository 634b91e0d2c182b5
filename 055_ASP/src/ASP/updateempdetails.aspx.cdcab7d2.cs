/*
 * These methods build one branch of a Web Forms control tree: a view holding a review panel with a
 * data grid, a remark box and three buttons, plus a nominee entry form with name, relation, date,
 * percentage and date-of-birth fields. Each builder creates one control, stores it in the page
 * field of the same name where there is one, sets its properties and event handlers, and returns
 * it. The parent builder then appends it to its own Controls collection. Literal controls carry
 * the raw HTML that opens and closes the surrounding tables and divs, so the order of the Add
 * calls decides both render order and which HTML element each server control ends up in.
 */
namespace ASP {

public partial class updateempdetails_aspx : global::UpdateEmpDetails, System.Web.IHttpHandler {
    
    /// <summary>
    /// The DebuggerNonUserCode attribute makes the debugger step over this builder. It is repeated
    /// on every builder in the class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.GridView __BuildControlGridView2() {
        global::System.Web.UI.WebControls.GridView @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.GridView();
        // The page field is assigned before any property is set. Event handlers and page code that
        // read GridView2 therefore see this same instance, including the columns and styles filled
        // in below.
        this.GridView2 = @__ctrl;
        // The page's stylesheet-theme skin is applied first, so every property set explicitly
        // afterwards overrides the skin's value rather than being overwritten by it. The same call
        // opens most of the builders that follow.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "GridView2";
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
        @__ctrl.CssClass = "tblGrid1";
        @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
        @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.CellPadding = 3;
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(730D, global::System.Web.UI.WebControls.UnitType.Pixel);
        // The grid finds its data source by ID when it data-binds, not here. This string must
        // equal the ID given to SqlDataSource2 in its own builder. The data source is added to the
        // same panel after the grid, and that is fine because the lookup only happens at binding
        // time.
        @__ctrl.DataSourceID = "SqlDataSource2";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cc" +
                "cccc 1px solid; border-bottom: #cccccc 1px solid");
        // Columns and each style object already exist on the new grid. The helper methods fill
        // them in place through the passed reference instead of returning replacements.
        this.__BuildControl__control135(@__ctrl.Columns);
        this.__BuildControl__control151(@__ctrl.FooterStyle);
        this.__BuildControl__control152(@__ctrl.HeaderStyle);
        this.__BuildControl__control153(@__ctrl.PagerStyle);
        this.__BuildControl__control154(@__ctrl.RowStyle);
        this.__BuildControl__control155(@__ctrl.SelectedRowStyle);
        // RowDataBound fires once for every row as it is bound, including header and footer rows.
        // DataBound fires once after all rows have been bound.
        @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
        @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
        // SelectedIndexChanged is raised on a postback that selects a row. It only reaches this
        // handler if the grid is rebuilt with the same ID, GridView2, on that request.
        @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView2_SelectedIndexChanged);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 80456, 3540, false});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control156() {
        global::System.Web.UI.LiteralControl @__ctrl;
        // The whitespace and the three closing div tags are emitted verbatim. They close elements
        // opened by literals added earlier to pnlView, so this fragment has to stay directly after
        // the grid in the Add sequence.
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </div>
                                                                </div>
                                                            </div>
                                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 83996, 278, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
        global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
        // Only the ID is assigned in this builder. That ID is the key that GridView2's
        // DataSourceID resolves against, so renaming it here breaks the grid's binding.
        this.SqlDataSource2 = @__ctrl;
        @__ctrl.ID = "SqlDataSource2";
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 84274, 74, false});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control157() {
        global::System.Web.UI.LiteralControl @__ctrl;
        // This fragment closes the grid's table cell and row, then opens a new 5px-high row and
        // cell. The label, remark box and buttons added next all render inside that cell.
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr style=""height: 5px"">
                                                        <td>
                                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 84348, 324, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Label __BuildControllblfamily() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.lblfamily = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblfamily";
        // The caption is plain label text rendered just before txtAprvRemark. No
        // AssociatedControlID is set, so the two are linked only by their position in the markup.
        @__ctrl.Text = "Manager Remark :";
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 84672, 77, false});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control158() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 84749, 62, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtAprvRemark() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtAprvRemark = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        // The fixed ID is what lets posted form data be matched back to this text box on the next
        // request, so the remark typed by the user survives the postback.
        @__ctrl.ID = "txtAprvRemark";
        @__ctrl.CssClass = "input350";
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 84811, 81, false});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control159() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 84892, 62, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Button __BuildControlbtnAccept1() {
        global::System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Button();
        this.btnAccept1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnAccept1";
        // The Accept, Reject and Finish buttons all use the input1 class. Only their text and
        // their click handlers differ.
        @__ctrl.CssClass = "input1";
        @__ctrl.Text = "Accept";
        // Click is raised during postback event processing, after page load. It is raised only if
        // a control with the ID btnAccept1 exists in the rebuilt tree on that request.
        @__ctrl.Click += new System.EventHandler(this.btnAccept1_Click);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 84954, 104, false});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control160() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 85058, 62, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Button __BuildControlbtnReject1() {
        global::System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Button();
        this.btnReject1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnReject1";
        @__ctrl.CssClass = "input1";
        @__ctrl.Text = "Reject";
        // This button posts back like Accept, but its Click is routed to btnReject1_Click. Which
        // handler runs depends only on the ID of the button that submitted the form.
        @__ctrl.Click += new System.EventHandler(this.btnReject1_Click);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 85120, 104, false});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control161() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 85224, 62, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Button __BuildControlbtnCancelView() {
        global::System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Button();
        this.btnCancelView = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnCancelView";
        @__ctrl.Text = "Finish";
        @__ctrl.CssClass = "input1";
        // The Finish button's click is routed to btnCancelView_Click. Its Text and CssClass are
        // set in the opposite order to the other two buttons, which has no effect on the output.
        @__ctrl.Click += new System.EventHandler(this.btnCancelView_Click);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 85286, 110, false});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control162() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 85396, 226, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Panel __BuildControlpnlView() {
        global::System.Web.UI.WebControls.Panel @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Panel();
        // The panel is published through pnlView before its children are built. Hiding or showing
        // the panel therefore affects the grid, the remark box and all three buttons together.
        this.pnlView = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "pnlView";
        global::System.Web.UI.LiteralControl @__ctrl1;
        // Children are appended strictly in sequence: literal, error label, literal, message
        // label, literal, menu, literal, grid, literal, data source, and then the remark and
        // button group. Each literal holds markup that opens or closes tags, so moving a server
        // control between two different literals moves it into another HTML element.
        @__ctrl1 = this.__BuildControl__control126();
        @__ctrl.Controls.Add(@__ctrl1);
        global::System.Web.UI.WebControls.Label @__ctrl2;
        @__ctrl2 = this.__BuildControllblViewErrMsg();
        @__ctrl.Controls.Add(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control127();
        @__ctrl.Controls.Add(@__ctrl3);
        global::System.Web.UI.WebControls.Label @__ctrl4;
        @__ctrl4 = this.__BuildControllblViewMsg();
        @__ctrl.Controls.Add(@__ctrl4);
        global::System.Web.UI.LiteralControl @__ctrl5;
        @__ctrl5 = this.__BuildControl__control128();
        @__ctrl.Controls.Add(@__ctrl5);
        global::System.Web.UI.WebControls.Menu @__ctrl6;
        @__ctrl6 = this.__BuildControlMenu3();
        @__ctrl.Controls.Add(@__ctrl6);
        global::System.Web.UI.LiteralControl @__ctrl7;
        @__ctrl7 = this.__BuildControl__control134();
        @__ctrl.Controls.Add(@__ctrl7);
        global::System.Web.UI.WebControls.GridView @__ctrl8;
        @__ctrl8 = this.__BuildControlGridView2();
        @__ctrl.Controls.Add(@__ctrl8);
        global::System.Web.UI.LiteralControl @__ctrl9;
        @__ctrl9 = this.__BuildControl__control156();
        @__ctrl.Controls.Add(@__ctrl9);
        global::System.Web.UI.WebControls.SqlDataSource @__ctrl10;
        // The data source renders no visible markup of its own. Its position in the sequence only
        // matters for naming-container lookup, and both it and the grid share pnlView as parent.
        @__ctrl10 = this.__BuildControlSqlDataSource2();
        @__ctrl.Controls.Add(@__ctrl10);
        global::System.Web.UI.LiteralControl @__ctrl11;
        @__ctrl11 = this.__BuildControl__control157();
        @__ctrl.Controls.Add(@__ctrl11);
        global::System.Web.UI.WebControls.Label @__ctrl12;
        @__ctrl12 = this.__BuildControllblfamily();
        @__ctrl.Controls.Add(@__ctrl12);
        global::System.Web.UI.LiteralControl @__ctrl13;
        @__ctrl13 = this.__BuildControl__control158();
        @__ctrl.Controls.Add(@__ctrl13);
        global::System.Web.UI.WebControls.TextBox @__ctrl14;
        @__ctrl14 = this.__BuildControltxtAprvRemark();
        @__ctrl.Controls.Add(@__ctrl14);
        global::System.Web.UI.LiteralControl @__ctrl15;
        @__ctrl15 = this.__BuildControl__control159();
        @__ctrl.Controls.Add(@__ctrl15);
        global::System.Web.UI.WebControls.Button @__ctrl16;
        @__ctrl16 = this.__BuildControlbtnAccept1();
        @__ctrl.Controls.Add(@__ctrl16);
        global::System.Web.UI.LiteralControl @__ctrl17;
        @__ctrl17 = this.__BuildControl__control160();
        @__ctrl.Controls.Add(@__ctrl17);
        global::System.Web.UI.WebControls.Button @__ctrl18;
        @__ctrl18 = this.__BuildControlbtnReject1();
        @__ctrl.Controls.Add(@__ctrl18);
        global::System.Web.UI.LiteralControl @__ctrl19;
        @__ctrl19 = this.__BuildControl__control161();
        @__ctrl.Controls.Add(@__ctrl19);
        global::System.Web.UI.WebControls.Button @__ctrl20;
        @__ctrl20 = this.__BuildControlbtnCancelView();
        @__ctrl.Controls.Add(@__ctrl20);
        global::System.Web.UI.LiteralControl @__ctrl21;
        @__ctrl21 = this.__BuildControl__control162();
        @__ctrl.Controls.Add(@__ctrl21);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 77175, 8459, false});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control163() {
        global::System.Web.UI.LiteralControl @__ctrl;
        // This fragment closes the outer table cell, row and table that wrap fsFamilyDetails and
        // pnlView inside EditView.
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 85634, 162, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.View __BuildControlEditView() {
        global::System.Web.UI.WebControls.View @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.View();
        this.EditView = @__ctrl;
        @__ctrl.ID = "EditView";
        global::System.Web.UI.LiteralControl @__ctrl1;
        // Three literals open the layout before fsFamilyDetails, an HtmlGenericControl, is added.
        // Another literal separates it from pnlView, and control163 then closes the tables that
        // the opening literals started.
        @__ctrl1 = this.__BuildControl__control72();
        @__ctrl.Controls.Add(@__ctrl1);
        global::System.Web.UI.LiteralControl @__ctrl2;
        @__ctrl2 = this.__BuildControl__control73();
        @__ctrl.Controls.Add(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control74();
        @__ctrl.Controls.Add(@__ctrl3);
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
        @__ctrl4 = this.__BuildControlfsFamilyDetails();
        @__ctrl.Controls.Add(@__ctrl4);
        global::System.Web.UI.LiteralControl @__ctrl5;
        @__ctrl5 = this.__BuildControl__control125();
        @__ctrl.Controls.Add(@__ctrl5);
        global::System.Web.UI.WebControls.Panel @__ctrl6;
        @__ctrl6 = this.__BuildControlpnlView();
        @__ctrl.Controls.Add(@__ctrl6);
        global::System.Web.UI.LiteralControl @__ctrl7;
        @__ctrl7 = this.__BuildControl__control163();
        @__ctrl.Controls.Add(@__ctrl7);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 61592, 24215, false});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control164() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 85807, 30, true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control165() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                <table width=""100%"">
                                    <tr>
                                        <td>
                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 85880, 188, true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control166() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 86862, 46, true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control167() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 87274, 46, true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control168() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 87387, 50, true});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control169() {
        global::System.Web.UI.LiteralControl @__ctrl;
        // This fragment opens an inner table whose first row has a single 40px-high cell spanning
        // both columns. The message and error labels are placed in that cell, above the
        // label/field rows.
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    <table>
                                                        <tr>
                                                            <td colspan=""2"" style=""height: 40px"">
                                                                ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 87483, 288, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Label __BuildControlNomlblMsg() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.NomlblMsg = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "NomlblMsg";
        // The text is explicitly empty, so the label renders no visible text until page code
        // assigns a message to NomlblMsg.
        @__ctrl.Text = "";
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 87771, 58, false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control170() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"

                                                                ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 87829, 68, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Label __BuildControllblPFNEditErrMsg() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.lblPFNEditErrMsg = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblPFNEditErrMsg";
        // The error label has both a CSS class and an inline red ForeColor. The ForeColor is
        // written as an inline style, so it takes precedence over a colour coming from spnErrMsg.
        @__ctrl.CssClass = "spnErrMsg";
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 87897, 97, false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control171() {
        global::System.Web.UI.LiteralControl @__ctrl;
        // This literal closes the message row and opens the Nominee Name row. The label text is
        // static markup, and the asterisk is only text.
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>Nominee Name *
                                                            </td>
                                                            <td>
                                                                ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 87994, 471, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtPFNName() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtPFNName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtPFNName";
        @__ctrl.CssClass = "input1";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        // MaxLength is rendered as the input's maxlength attribute. The browser enforces it on
        // typing, so a value longer than 50 characters can still arrive in a crafted post and is
        // not cut off by the text box on the server.
        @__ctrl.MaxLength = 50;
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 88465, 105, false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control172() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>Relation *
                                                            </td>
                                                            <td>
                                                                ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 88570, 467, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtPFNRelation() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtPFNRelation = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtPFNRelation";
        @__ctrl.CssClass = "input1";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        // The relation field accepts at most 40 characters through the same client-side maxlength
        // attribute. It shares the 300px width and input1 class with the name field.
        @__ctrl.MaxLength = 40;
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 89037, 109, false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control173() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>Nomination Date *
                                                            </td>
                                                            <td>
                                                                ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 89146, 474, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtPFNDate() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtPFNDate = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtPFNDate";
        @__ctrl.CssClass = "input1";
        // Eleven characters is exactly the dd-MMM-yyyy format used by the calendar extender: two
        // day digits, a dash, a three-letter month, a dash and four year digits, which gives 2 + 1
        // + 3 + 1 + 4 = 11.
        @__ctrl.MaxLength = 11;
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 89620, 105, false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control174() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 89725, 66, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender3() {
        global::AjaxControlToolkit.CalendarExtender @__ctrl;
        @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
        this.CalendarExtender3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "CalendarExtender3";
        @__ctrl.Enabled = true;
        // The Format string decides the text the calendar writes into txtPFNDate when a day is
        // picked. It has to stay consistent with the 11-character MaxLength and with the
        // "(dd-MMM-yyyy)" hint rendered next to the field.
        @__ctrl.Format = "dd-MMM-yyyy";
        // imgbtnPFNDate is not a server control. It is the id of a plain input element in the
        // literal built by control175, so renaming that id in the literal would detach the popup
        // button.
        @__ctrl.PopupButtonID = "imgbtnPFNDate";
        // TargetControlID names txtPFNDate by ID. The extender is added after that text box and
        // under the same naming container, so it can resolve the target by that name.
        @__ctrl.TargetControlID = "txtPFNDate";
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 89791, 313, false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control175() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                <input id=""imgbtnPFNDate"" src=""Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                    type=""image"" /><span> (dd-MMM-yyyy)</span>
                                                            </td>
                                                        </tr>
                                                        ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 90104, 459, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control178() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"Percentage
                                                                ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 90662, 76, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control179() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 90798, 62, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control177() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        // This cell is a server-side HtmlTableCell built with the tag name td. It holds only the
        // literal Percentage caption and trailing whitespace, and it becomes the first cell of
        // trPFNPer.
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control178();
        @__ctrl.Controls.Add(@__ctrl1);
        global::System.Web.UI.LiteralControl @__ctrl2;
        @__ctrl2 = this.__BuildControl__control179();
        @__ctrl.Controls.Add(@__ctrl2);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 90658, 207, false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control181() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 90931, 66, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtPFNPer() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtPFNPer = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtPFNPer";
        @__ctrl.CssClass = "input1";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        // A three-character limit allows percentages up to 100. The initial Text of "0" is what
        // renders on first load, before anything is typed or posted back.
        @__ctrl.MaxLength = 3;
        @__ctrl.Text = "0";
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 90997, 104, false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control182() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 91101, 62, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control180() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        // The second cell of the percentage row wraps txtPFNPer between two whitespace literals.
        // Because it is a server control, txtPFNPer lives inside a server-side cell instead of
        // inside raw markup.
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control181();
        @__ctrl.Controls.Add(@__ctrl1);
        global::System.Web.UI.WebControls.TextBox @__ctrl2;
        @__ctrl2 = this.__BuildControltxtPFNPer();
        @__ctrl.Controls.Add(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control182();
        @__ctrl.Controls.Add(@__ctrl3);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 90927, 241, false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control176(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control177();
        __ctrl.Add(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control180();
        __ctrl.Add(@__ctrl2);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPFNPer() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        // Unlike the other form rows, which are written as literal markup, this row is a server
        // control stored in trPFNPer. Page code can therefore address the whole percentage row,
        // and setting its Visible to false drops the row, caption and text box together from the
        // output.
        this.trPFNPer = @__ctrl;
        @__ctrl.ID = "trPFNPer";
        this.__BuildControl__control176(@__ctrl.Cells);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 90563, 668, false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control183() {
        global::System.Web.UI.LiteralControl @__ctrl;
        // Date of Birth starts a new row written as literal markup. That literal follows trPFNPer
        // directly, so the percentage row renders between the Nomination Date row and the Date of
        // Birth row.
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        <tr>
                                                            <td>Date of Birth *
                                                            </td>
                                                            <td>
                                                                ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 91231, 342, true});
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtPFNDOB() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtPFNDOB = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtPFNDOB";
        @__ctrl.CssClass = "input1";
        // The date-of-birth box uses the same 11-character limit and 100px width as the nomination
        // date field, which fits a value in the dd-MMM-yyyy form.
        @__ctrl.MaxLength = 11;
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 91573, 104, false});
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control184() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                ");
        __PageInspector_SetTraceData(new object[] {@__ctrl, null, 91677, 66, true});
        return @__ctrl;
    }
}
}
