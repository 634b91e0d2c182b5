/*
 * Builds part of the control tree of an overtime page whose class derives from
 * Atten_OTApr_OTEntryEmp, including literal HTML fragments, labels, grid columns, grid styles, two
 * GridViews, a Panel, a SqlDataSource and a View. Each builder creates one control, sets its
 * properties and returns it. Container builders call their child builders in markup order and add
 * each result through IParserAccessor.AddParsedSubObject, so the call order is the render order.
 * The item template rebuilds the same label set for every GridView1 row, and DataBinding handlers
 * copy that row's hour values into the labels. GridView1 reads rows from SqlDataSource1 by ID, and
 * both grids send their events to handlers on this page.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    public partial class atten_otapr_otentryemp_aspx : Atten_OTApr_OTEntryEmp, System.Web.IHttpHandler {
        
        #pragma warning disable 1591

        /// <summary>
        /// Closes the previous table row and opens the next row and cell of the small table inside
        /// the approved-OT template cell. Changing this markup without changing its neighbours
        /// leaves unbalanced td or tr tags, because the tags are split across several literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td>
                                                                                            ");
            // Literals inside the item template point TemplateControl at the page so that paths
            // and binding resolve against it. The page-level literals further down do not set this
            // property.
            @__ctrl.TemplateControl = this;
            // Every builder passes the new control and a fixed array to
            // __PageInspector_SetTraceData before returning it. In that array the last flag is
            // true for LiteralControls and false for labels, grids and containers.
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    30982,
                    464,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only whitespace between the opening cell tag and the "Out OT :" caption label, so
        /// it only affects the spacing in the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    31462,
                    94,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the static "Out OT :" caption in the left cell of its row. It has no DataBinding
        /// handler, so its text is the same in every grid row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control119() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();

            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and Text are set, so the values given here replace any
            // values the theme skin supplies for Label.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            @__ctrl.Text = "Out OT :";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    31556,
                    67,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell that will hold lblOutOTHrsByHOD.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    31623,
                    283,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label that shows the row's OutOTHrsByHOD value. Each grid row gets its own
        /// instance, so the ID "lblOutOTHrsByHOD" is unique only within that row's naming
        /// container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control121() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOutOTHrsByHOD";
            // Binding is deferred to the DataBinding event, so Text stays empty until GridView1
            // binds the row that contains this label.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control121);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    31906,
                    96,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Runs once for each row when GridView1 data-binds. It reads the current row's
        /// OutOTHrsByHOD field through Eval and writes it into the label that raised the event.
        /// </summary>
        public void __DataBinding__control121(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            // The label's BindingContainer is the GridViewRow that the template was built into.
            // The cast requires the label to sit inside a data-item container, which holds while
            // it stays in this template.
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            // Eval reads the field from the current data item. Convert.ToString turns null or
            // DBNull into an empty string and formats numbers with the request culture, so 2.5
            // shows as "2.5" under en-US and "2,5" under de-DE.
            target.Text = System.Convert.ToString(Eval("OutOTHrsByHOD"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Same markup as the literal after the first value cell. It ends the Out OT row and opens
        /// the row and first cell for the Total OT pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td>
                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32002,
                    464,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that sits before the "Total OT :" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32484,
                    94,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Static "Total OT :" caption with the ID Label16. It has no binding, so every row repeats
        /// the same text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control124() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label16";
            @__ctrl.Text = "Total OT :";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32578,
                    69,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Total OT caption cell and opens the value cell for lblOTHrsByHOD.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32647,
                    283,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row label for the OTHrsByHOD field. The work is done by
        /// __DataBinding__control126, which is attached to its DataBinding event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control126() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOTHrsByHOD";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control126);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    32930,
                    90,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Works like the OutOTHrsByHOD handler but reads the OTHrsByHOD field. It has the same
        /// empty-string result for null or DBNull values and the same culture-dependent number
        /// format.
        /// </summary>
        public void __DataBinding__control126(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            // Eval takes the field name as a string, so a renamed column in the data source fails
            // only when a row binds, not when the page is built.
            target.Text = System.Convert.ToString(Eval("OTHrsByHOD"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Ends the Total OT row and opens the row for the Total CO pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td>
                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    33020,
                    464,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Total CO pair. Unlike the other captions it has an ID ending in "Disp"
        /// and green text, so it matches the value label beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control128() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCOPlusHrsHODDisp";
            // ForeColor is set after ApplyStyleSheetSkin, so the green wins over any color the
            // skin sets for labels.
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Text = "Total CO :";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    33484,
                    99,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Total CO caption cell and opens its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    33583,
                    283,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row label for COPlusHrsHOD, also in green. Its text comes from
        /// __DataBinding__control130 when the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control130() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCOPlusHrsHOD";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control130);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    33866,
                    112,
                    false});
            return @__ctrl;
        }

        /// <summary>
        /// Copies the row's COPlusHrsHOD value into the green label that raised the event. An empty
        /// string is shown when the field is null or DBNull.
        /// </summary>
        public void __DataBinding__control130(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            target.Text = System.Convert.ToString(Eval("COPlusHrsHOD"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Closes the last value cell, row and inner table of the template cell. It must stay last
        /// in the template so that the table opened earlier in the template is closed inside the
        /// same grid cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                </table>
                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    33978,
                    354,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one template instance: the container passed in is a GridView1 row cell. It is
        /// called once for every data row because the template builder reruns it each time the grid
        /// instantiates the ItemTemplate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control111(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control112();
            // Children are added through IParserAccessor in sequence, which makes them the
            // container's children in this exact order. The interleaved literals and labels
            // together form the table markup, so reordering these calls scrambles the HTML.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control113();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(__ctrl4);

            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control116();
            __parser.AddParsedSubObject(__ctrl5);

            // From here on the pieces form three caption and value rows: Out OT, Total OT and
            // Total CO. Each row is made of a closing-literal, spacing, caption, cell-break and
            // value-label group.
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control117();
            __parser.AddParsedSubObject(__ctrl6);

            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(__ctrl7);

            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControl__control119();
            __parser.AddParsedSubObject(__ctrl8);

            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(__ctrl9);

            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(__ctrl10);

            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl11);

            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__ctrl12);

            System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(__ctrl13);

            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control125();
            __parser.AddParsedSubObject(__ctrl14);

            System.Web.UI.WebControls.Label __ctrl15;
            __ctrl15 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(__ctrl15);

            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(__ctrl16);

            System.Web.UI.WebControls.Label __ctrl17;
            __ctrl17 = this.__BuildControl__control128();
            __parser.AddParsedSubObject(__ctrl17);

            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control129();
            __parser.AddParsedSubObject(__ctrl18);

            System.Web.UI.WebControls.Label __ctrl19;
            __ctrl19 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(__ctrl19);

            System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control131();
            // The final literal closes the table, so any new row has to be inserted before this
            // call.
            __parser.AddParsedSubObject(__ctrl20);
        }
        
        /// <summary>
        /// Column with the header "Approved by Manager OT Details". Its cell content comes from the
        /// template builder, not from a single DataField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control110() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();

            // CompiledBindableTemplateBuilder wraps __BuildControl__control111 as the build step.
            // The null second argument means no extract-values method is given, so this template
            // supplies no two-way bound values back to the grid on update.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control111), null);
            @__ctrl.HeaderText = "Approved by Manager OT Details";
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain text column bound to the Remark field. With the BoundField defaults it is
        /// HTML-encoded, and a null value shows as empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control132() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();

            @__ctrl.DataField = "Remark";
            @__ctrl.HeaderText = "Remark";
            return @__ctrl;
        }
        
        /// <summary>
        /// Displays the OTCategory field under the header "OT Category".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control133() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();

            @__ctrl.DataField = "OTCategory";
            @__ctrl.HeaderText = "OT Category";
            return @__ctrl;
        }
        
        /// <summary>
        /// Displays the AppStatus field under the header "Status".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control134() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();

            @__ctrl.DataField = "AppStatus";
            @__ctrl.HeaderText = "Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Displays the raw hod_empCode field, and its header repeats the field name unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control135() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();

            @__ctrl.DataField = "hod_empCode";
            @__ctrl.HeaderText = "hod_empCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Displays the HOD_Name field under the header "HOD Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control136() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();

            @__ctrl.DataField = "HOD_Name";
            @__ctrl.HeaderText = "HOD Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Displays the Hod_TCode field under the header "HOD Code".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control137() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();

            @__ctrl.DataField = "Hod_TCode";
            @__ctrl.HeaderText = "HOD Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills GridView1.Columns with fifteen fields: a template field, a command field, a bound
        /// field, six more template fields and six bound fields, in that order. The order fixes
        /// each column's cell index in every row, so any code that reads row cells by position
        /// depends on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.CommandField __ctrl2;
            __ctrl2 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl2);

            System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control46();
            __ctrl.Add(__ctrl3);

            System.Web.UI.WebControls.TemplateField __ctrl4;
            __ctrl4 = this.__BuildControl__control47();
            __ctrl.Add(__ctrl4);

            System.Web.UI.WebControls.TemplateField __ctrl5;
            __ctrl5 = this.__BuildControl__control52();
            __ctrl.Add(__ctrl5);

            System.Web.UI.WebControls.TemplateField __ctrl6;
            __ctrl6 = this.__BuildControl__control57();
            __ctrl.Add(__ctrl6);

            System.Web.UI.WebControls.TemplateField __ctrl7;
            __ctrl7 = this.__BuildControl__control70();
            __ctrl.Add(__ctrl7);

            System.Web.UI.WebControls.TemplateField __ctrl8;
            __ctrl8 = this.__BuildControl__control88();
            __ctrl.Add(__ctrl8);

            // Ninth column is the approved-OT template built above. The six bound fields that
            // follow take positions ten through fifteen.
            System.Web.UI.WebControls.TemplateField __ctrl9;
            __ctrl9 = this.__BuildControl__control110();
            __ctrl.Add(__ctrl9);

            System.Web.UI.WebControls.BoundField __ctrl10;
            __ctrl10 = this.__BuildControl__control132();
            __ctrl.Add(__ctrl10);

            System.Web.UI.WebControls.BoundField __ctrl11;
            __ctrl11 = this.__BuildControl__control133();
            __ctrl.Add(__ctrl11);

            System.Web.UI.WebControls.BoundField __ctrl12;
            __ctrl12 = this.__BuildControl__control134();
            __ctrl.Add(__ctrl12);

            System.Web.UI.WebControls.BoundField __ctrl13;
            __ctrl13 = this.__BuildControl__control135();
            __ctrl.Add(__ctrl13);

            System.Web.UI.WebControls.BoundField __ctrl14;
            __ctrl14 = this.__BuildControl__control136();
            __ctrl.Add(__ctrl14);

            System.Web.UI.WebControls.BoundField __ctrl15;
            __ctrl15 = this.__BuildControl__control137();
            __ctrl.Add(__ctrl15);
        }
        
        /// <summary>
        /// Footer style for GridView1: white background with dark blue text, RGB 0, 0, 102.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control138(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Normal data rows take their look only from the "tablerow" CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control139(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// The selected row gets the "SpineSelectorRowstyle" class. It shows when the grid's
        /// SelectedIndex points at a row, for example after a select command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control140(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager row style: white background, dark blue text, left-aligned, plus the "Cust-Pager"
        /// class. It only matters because AllowPaging is on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control141(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.CssClass = "Cust-Pager";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header row: bold white text, 25 pixels high, with the "SpineTDLight" class, which is
        /// presumably where the dark background comes from, since white text needs one to be
        /// readable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control142(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the main paged grid. It binds through SqlDataSource1, shows only the fifteen
        /// declared columns and routes its bound, row-bound, selection and paging events to
        /// handlers on this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl = new System.Web.UI.WebControls.GridView();

            // The page field is set before any property, so the GridView1 member refers to this
            // same instance during the rest of the build and in later handlers.
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            // Paging is enabled with the default page size of ten rows. Because the grid is bound
            // to a data source control, moving to another page re-queries SqlDataSource1 and
            // raises PageIndexChanged afterwards.
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left:" +
                    " #cccccc 1px solid; white-space: nowrap; border-bottom: #cccccc 1px solid");
            // The data source is found by ID when the grid binds, not now. That is why
            // SqlDataSource1 can be created later in the ListView, but it must stay in a naming
            // container the grid can search.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // A 1-pixel height works only as a minimum, so the rendered table grows to fit its
            // rows, while the width stays fixed at 735 pixels.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(735, System.Web.UI.WebControls.UnitType.Pixel);
            // Automatic columns are off, so fields the data source returns that are not listed in
            // __BuildControl__control35 are not shown.
            @__ctrl.AutoGenerateColumns = false;
            // The column and style builders fill collections the grid already owns instead of
            // returning new objects, so they must run on this instance.
            this.__BuildControl__control35(@__ctrl.Columns);
            this.__BuildControl__control138(@__ctrl.FooterStyle);
            this.__BuildControl__control139(@__ctrl.RowStyle);
            this.__BuildControl__control140(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control141(@__ctrl.PagerStyle);
            this.__BuildControl__control142(@__ctrl.HeaderStyle);
            // Four event handlers are attached here. DataBound fires after all rows are bound,
            // RowDataBound once per row including the header and footer, SelectedIndexChanged
            // after a row is selected, and PageIndexChanged after the page index changes.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15946,
                    20146,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the wrapper divs opened by the literal that comes before GridView1 inside
        /// pnlGrid. Those tags are split the same way, so the two literals must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </div>
                                                        </div>
                                                    </div>
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    36092,
                    242,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps GridView1 in a Panel that renders as a div with the "gridwidth1" class. Its three
        /// children are an opening literal, the grid and the closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl = new System.Web.UI.WebControls.Panel();

            // The page field pnlGrid is set to this panel, so the page can reach the panel and,
            // through it, the whole grid block.
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            // Children are added in the order opening markup, grid, closing markup, which keeps
            // the grid inside the div structure those literals form.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control143();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15549,
                    20797,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid panel and the data source declaration. It has no visual
        /// effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control144() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    36346,
                    50,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the data source that GridView1 names in its DataSourceID. Only its ID is set in
        /// this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    36396,
                    74,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table that make up the ListView layout. It is the last child
        /// added to the View.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control145() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    36470,
                    178,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the View named ListView. It holds a menu, a report drop-down list, a nested
        /// MultiView, the two message labels, the grid panel and the data source. As a View, its
        /// contents render only while it is the active view of the MultiView that holds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlListView() {
            System.Web.UI.WebControls.View @__ctrl = new System.Web.UI.WebControls.View();

            this.ListView = @__ctrl;
            @__ctrl.ID = "ListView";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            // The seventeen children are added through IParserAccessor in markup order,
            // alternating literal layout fragments with controls, so this sequence is the order in
            // which they render.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Menu __ctrl2;
            __ctrl2 = this.__BuildControlMenu1();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl4);

            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl5);

            System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.__BuildControlcboReports();
            __parser.AddParsedSubObject(__ctrl6);

            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl7);

            System.Web.UI.WebControls.MultiView __ctrl8;
            __ctrl8 = this.__BuildControlMultiView2();
            __parser.AddParsedSubObject(__ctrl8);

            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl9);

            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblMsg0();
            __parser.AddParsedSubObject(__ctrl10);

            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl11);

            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblErrMsg0();
            __parser.AddParsedSubObject(__ctrl12);

            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl13);

            // The grid panel follows the error label, so messages appear above GridView1.
            System.Web.UI.WebControls.Panel __ctrl14;
            __ctrl14 = this.__BuildControlpnlGrid();
            __parser.AddParsedSubObject(__ctrl14);

            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control144();
            __parser.AddParsedSubObject(__ctrl15);

            // SqlDataSource1 sits inside this View, after the grid that uses it. The GridView1 ID
            // lookup still finds it because both share the same naming container.
            System.Web.UI.WebControls.SqlDataSource __ctrl16;
            __ctrl16 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl16);

            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control145();
            __parser.AddParsedSubObject(__ctrl17);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    8416,
                    28243,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that follows the ListView section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    36659,
                    34,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table whose first cell spans two columns. In the rendered markup, GridView2
        /// comes next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table>
                                        <tr>
                                            <td colspan=""2"">
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    36733,
                    203,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView2, matching GridView1's footer: white background with RGB 0, 0,
        /// 102 text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control148(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control149(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Selected rows in GridView2 use the same "SpineSelectorRowstyle" class as GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control150(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style for GridView2 without the "Cust-Pager" class. Since this grid does not
        /// enable paging, a pager row is not shown by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control151(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header style identical to GridView1's: bold white text, 25 pixels high, with the
        /// "SpineTDLight" class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control152(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds a second grid, 580 pixels wide. It has no DataSourceID and no declared columns,
        /// so its columns are generated from whatever data is assigned to its DataSource before
        /// DataBind is called. Until then it shows nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl = new System.Web.UI.WebControls.GridView();

            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left:" +
                    " #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(580, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control148(@__ctrl.FooterStyle);
            this.__BuildControl__control149(@__ctrl.RowStyle);
            this.__BuildControl__control150(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control151(@__ctrl.PagerStyle);
            this.__BuildControl__control152(@__ctrl.HeaderStyle);
            // Only row-level and after-binding handlers are wired. This grid has no selection or
            // paging events.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    36936,
                    1136,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal after GridView2. Like the other spacing literals it changes only the
        /// HTML text, not the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    38072,
                    50,
                    true});
            return @__ctrl;
        }
        
        #pragma warning restore 1591
    }
}
