/*
 * Builds part of a page's control tree: a GridView stored in the GridView1 field, whose last three
 * columns each pair a heading with per-row input controls. Each builder method creates one control
 * or style object, sets its properties and returns it. Container builders then add children in a
 * fixed order through IParserAccessor.AddParsedSubObject, and that order is the render order.
 * Column builders wrap header and item builders in template objects, which the grid calls once for
 * its header row and again for every data row it creates. The grid builder wires three page
 * handlers, and the outer container places the grid after a message label.
 */
namespace ASP
{
    public partial class pms_appraisalself_aspx : global::AppraisalSelf, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the required check for the box with ID txtSelfVal. ControlToValidate is looked
        /// up inside the same naming container, so inside a grid row it finds that row's own
        /// txtSelfVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control228() {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            // TemplateControl ties the new control to this page, so references and paths inside it
            // resolve against the page.
            __ctrl.TemplateControl = this;
            // The page's style-sheet skin is applied before the explicit property settings below,
            // so each value set here wins over the skin's value for the same property.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RequiredVal";
            __ctrl.ControlToValidate = "txtSelfVal";
            __ctrl.ErrorMessage = "Self value can not be empty.";
            __ctrl.ToolTip = "Self value can not be empty.";
            // Only validation requested for the "grpSave" group runs this check, for example a
            // postback from a control whose ValidationGroup is "grpSave". A control with another
            // group skips it.
            __ctrl.ValidationGroup = "grpSave";
            global::System.Web.UI.LiteralControl __ctrl1;
            // The child literal becomes the validator's displayed text. Validators inherit Label's
            // handling of a single parsed literal, which copies the literal's text into Text, so
            // that content shows at the box while ErrorMessage remains for a summary.
            __ctrl1 = this.__BuildControl__control229();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            // Hands the finished control, with fixed arguments, to __PageInspector_SetTraceData
            // before returning it. Each builder here that returns a Control does the same.
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                52889, 
                                423, 
                                false});
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control230() {
            System.Web.UI.LiteralControl __ctrl;
            // Whitespace literal that reproduces the markup's line break and indentation inside
            // the cell. It is content only and has no behaviour.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                53312, 
                                58, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// Item template for the column built by __BuildControl__control214. The grid calls it once
        /// per data row with that row's cell as __ctrl. It adds seven children in a fixed order: a
        /// box, a range validator, the RequiredVal validator and literals between them. The same
        /// IDs repeat in every row, which works because each GridViewRow is its own naming
        /// container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control221(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control222();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control223();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control224();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.RangeValidator __ctrl4;
            __ctrl4 = this.__BuildControl__control225();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control227();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl6;
            __ctrl6 = this.__BuildControl__control228();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control230();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
        }

        /// <summary>
        /// Header cell of that column: left and top aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control231(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
        }

        /// <summary>
        /// Item cells of that column are only top aligned. Horizontal alignment falls back to row
        /// and grid defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control232(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
        }

        /// <summary>
        /// Defines one grid column as a TemplateField. The header template runs once for the header
        /// row, and the item template runs once for every data row. CompiledBindableTemplateBuilder
        /// gets null as its value-extraction delegate, so this template returns no two-way Bind
        /// values when the grid extracts row values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control214() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control215));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control221), null);
            // HeaderStyle and ItemStyle already exist on the field, so the style builders change
            // them in place rather than replacing them.
            this.__BuildControl__control231(__ctrl.HeaderStyle);
            this.__BuildControl__control232(__ctrl.ItemStyle);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control235() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                53813, 
                                62, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// Heading label lblHeadWtg. Label writes its Text without encoding, so the &lt;br&gt; tag
        /// splits the heading onto two lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control236() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblHeadWtg";
            __ctrl.Text = "HOD<br>Rating";
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                53875, 
                                75, 
                                false});
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control237() {
            System.Web.UI.LiteralControl __ctrl;
            // The "<br />" in this literal puts the total box on its own line under the heading.
            __ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                                            ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                53950, 
                                68, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// Read-only box in the header row that holds a total, starting at "0.00". A ReadOnly
        /// TextBox does not take the value posted from the browser, so on postback its Text stays
        /// what the server last set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control238() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Font.Bold = true;
            // Bold text at 8 points in a box 18 pixels high and 50 pixels wide, matching the
            // per-row input boxes.
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(8D, global::System.Web.UI.WebControls.UnitType.Point));
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ID = "txtHeadValTotal";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(255, 204, 0);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right; background-color: Transparent; border-width: 0");
            __ctrl.CssClass = "input1";
            __ctrl.MaxLength = 10;
            __ctrl.ReadOnly = true;
            __ctrl.Text = "0.00";
            __ctrl.ValidationGroup = "grpSave";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                54018, 
                                491, 
                                false});
            return __ctrl;
        }

        /// <summary>
        /// Header template for the HOD column: whitespace, the heading label, a line break, then
        /// the read-only total box, in that order. The grid calls it once when it builds its header
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control234(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control235();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control236();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control237();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControl__control238();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control240() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                54598, 
                                62, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// Per-row editable box for the HOD value, starting at "0.00". Its ID, txtHeadVal, repeats
        /// in every row, and the two validators built next find it by that ID within the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control241() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // With AutoPostBack off, typing does not submit the form. TextChanged is raised on the
            // next postback caused by some other control, and only if the posted text differs from
            // the box's previous Text.
            __ctrl.AutoPostBack = false;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ID = "txtHeadVal";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            __ctrl.CssClass = "input1";
            __ctrl.MaxLength = 10;
            __ctrl.Text = "0.00";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // TextChanged goes to txtSelfVal_TextChanged, the same handler the HR box uses. That
            // handler therefore receives events from both kinds of box in every row, and only its
            // sender argument tells them apart.
            __ctrl.TextChanged += new System.EventHandler(this.txtSelfVal_TextChanged);
            __ctrl.ValidationGroup = "grpSave";
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                54660, 
                                364, 
                                false});
            return __ctrl;
        }

        /// <summary>
        /// Red asterisk markup. Added under the range validator, it becomes that validator's
        /// displayed Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control243() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"<span style=""color:Red; font-size:25px; display:inline"">*</span>");
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                55400, 
                                64, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// Range check on the row's txtHeadVal: the text must convert to a Double from 0 to 100
        /// inclusive. With "." as the decimal sign, "85.5" passes, while "100.01" and "abc" fail
        /// and show the asterisk. An empty box passes, because range checks ignore empty input,
        /// which is why RequiredHeadVal is paired with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControl__control242() {
            System.Web.UI.WebControls.RangeValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RangeValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ControlToValidate = "txtHeadVal";
            // Dynamic display reserves no space while the value is valid, so the asterisk takes
            // room only when the check fails.
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ErrorMessage = "Invalid value !";
            __ctrl.ID = "ValidateHeadVal";
            // The bounds are strings, converted with the Double type set below, so they compare
            // numerically. With the String type, "9" would fall outside 0 to 100, because "9"
            // sorts after "100" as text.
            __ctrl.MaximumValue = "100";
            __ctrl.MinimumValue = "0";
            __ctrl.ToolTip = "Invalid value !";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            __ctrl.ValidationGroup = "grpSave";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control243();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                55024, 
                                461, 
                                false});
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control245() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"<span style=""color:Red; font-size:25px; display:inline"">*</span>");
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                55833, 
                                64, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// Required check on the same txtHeadVal. It fails when the trimmed text equals
        /// InitialValue, which is empty unless set. A box with only spaces fails, while "0.00"
        /// counts as filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control244() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ControlToValidate = "txtHeadVal";
            __ctrl.ErrorMessage = "HOD value can not be empty.";
            __ctrl.ID = "RequiredHeadVal";
            __ctrl.ToolTip = "HOD value can not be empty.";
            __ctrl.ValidationGroup = "grpSave";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control245();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                55485, 
                                441, 
                                false});
            return __ctrl;
        }

        /// <summary>
        /// Item template for the HOD column: whitespace, the editable box, its range check, then
        /// its required check. The validators find the box by ID, not by position, so reordering
        /// these Add calls changes only where the markers render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control239(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control240();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control241();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.RangeValidator __ctrl3;
            __ctrl3 = this.__BuildControl__control242();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControl__control244();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// HOD header cell: left and top aligned, like the other two template columns built here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control246(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
        }

        /// <summary>
        /// HOD item cells are centred horizontally. The items of the other two template columns
        /// built here are only top aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control247(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// HOD column: header from __BuildControl__control234, per-row content from
        /// __BuildControl__control239, no value extraction, and styles set in place on the field's
        /// own style objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control233() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control234));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control239), null);
            this.__BuildControl__control246(__ctrl.HeaderStyle);
            this.__BuildControl__control247(__ctrl.ItemStyle);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control250() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                56374, 
                                62, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// HR heading label lblHRWtg0. Its raw &lt;br&gt; splits the heading onto two lines, as in
        /// the HOD heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control251() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblHRWtg0";
            __ctrl.Text = "HR<br>Rating";
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                56436, 
                                73, 
                                false});
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control252() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("<br />\r\n                                                            ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                56509, 
                                68, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// Read-only HR total box. Every property matches txtHeadValTotal except the ID, and posted
        /// browser edits are ignored for the same ReadOnly reason.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control253() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Font.Bold = true;
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(8D, global::System.Web.UI.WebControls.UnitType.Point));
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ID = "txtHRValTotal";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(255, 204, 0);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right; background-color: Transparent; border-width: 0");
            __ctrl.CssClass = "input1";
            __ctrl.MaxLength = 10;
            __ctrl.ReadOnly = true;
            __ctrl.Text = "0.00";
            __ctrl.ValidationGroup = "grpSave";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                56577, 
                                489, 
                                false});
            return __ctrl;
        }

        /// <summary>
        /// HR header template: whitespace, heading, line break, total box, in the same order as the
        /// HOD header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control249(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control250();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control251();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control252();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControl__control253();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control255() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                57155, 
                                62, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// Per-row HR box with the same properties and TextChanged handler as txtHeadVal. Only its
        /// ID, txtHRVal, differs, and that ID is what the next two validators target.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control256() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.AutoPostBack = false;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ID = "txtHRVal";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            __ctrl.CssClass = "input1";
            __ctrl.MaxLength = 10;
            __ctrl.Text = "0.00";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.TextChanged += new System.EventHandler(this.txtSelfVal_TextChanged);
            __ctrl.ValidationGroup = "grpSave";
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                57217, 
                                362, 
                                false});
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control258() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"<span style=""color:Red; font-size:25px; display:inline"">*</span>");
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                57951, 
                                64, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// Range check on the row's txtHRVal: a Double from 0 to 100 inclusive. For example, "-1"
        /// fails and "0" passes, and an empty box passes this check, leaving emptiness to
        /// RequiredHRVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControl__control257() {
            System.Web.UI.WebControls.RangeValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RangeValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ControlToValidate = "txtHRVal";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ErrorMessage = "Invalid value !";
            __ctrl.ID = "ValidateHRVal";
            __ctrl.MaximumValue = "100";
            __ctrl.MinimumValue = "0";
            __ctrl.ToolTip = "Invalid value !";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            __ctrl.ValidationGroup = "grpSave";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control258();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                57579, 
                                457, 
                                false});
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control260() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"<span style=""color:Red; font-size:25px; display:inline"">*</span>");
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                58378, 
                                64, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// Required check on txtHRVal. Text that is empty after trimming fails and shows the
        /// asterisk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control259() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ControlToValidate = "txtHRVal";
            __ctrl.ErrorMessage = "HR value can not be empty.";
            __ctrl.ID = "RequiredHRVal";
            __ctrl.ToolTip = "HR value can not be empty.";
            __ctrl.ValidationGroup = "grpSave";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control260();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                58036, 
                                435, 
                                false});
            return __ctrl;
        }

        /// <summary>
        /// Item template for the HR column: whitespace, box, range check, required check, in the
        /// same order as the HOD item template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control254(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control255();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control256();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.RangeValidator __ctrl3;
            __ctrl3 = this.__BuildControl__control257();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControl__control259();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
        }

        /// <summary>
        /// HR header cell: left and top aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control261(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
        }

        /// <summary>
        /// HR item cells: top aligned only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control262(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
        }

        /// <summary>
        /// HR column: header from __BuildControl__control249 and items from
        /// __BuildControl__control254, again with a null extraction delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control248() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control249));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control254), null);
            this.__BuildControl__control261(__ctrl.HeaderStyle);
            this.__BuildControl__control262(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Adds the grid's eight columns in display order, left to right: a template column, a
        /// command column, two bound columns, then four template columns. The last three are the
        /// txtSelfVal, HOD and HR columns built above. Any code that reads cells by position
        /// depends on this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control186(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control187();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.CommandField __ctrl2;
            __ctrl2 = this.__BuildControl__control196();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control197();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.BoundField __ctrl4;
            __ctrl4 = this.__BuildControl__control198();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.TemplateField __ctrl5;
            __ctrl5 = this.__BuildControl__control200();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.WebControls.TemplateField __ctrl6;
            __ctrl6 = this.__BuildControl__control214();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.WebControls.TemplateField __ctrl7;
            __ctrl7 = this.__BuildControl__control233();
            __ctrl.Add(__ctrl7);
            global::System.Web.UI.WebControls.TemplateField __ctrl8;
            __ctrl8 = this.__BuildControl__control248();
            __ctrl.Add(__ctrl8);
        }

        /// <summary>
        /// Data rows use the CSS class "tablerow". No alternating row style is set here, so every
        /// data row gets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control263(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }

        /// <summary>
        /// CSS class for the row matching the grid's SelectedIndex. It is merged over the row style
        /// for that one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control264(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// Pager row: white background, left-aligned, with its text colour given by the RGB triple.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control265(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// Header row: CSS class SpineTDLight with bold white text. Each column's own HeaderStyle
        /// is applied to its cell on top of this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control266(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Stores the new grid in this.GridView1 before configuring it, so the page's field refers
        /// to the same live control that the handlers and later code use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GridView1";
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid;\r\n                                                border-bottom: #cccccc 1px solid");
            __ctrl.CellPadding = 1;
            // For each bound row, the grid records the AppId and Emp_Code values in DataKeys,
            // indexed like the rows, and keeps them across postbacks. Any data bound to this grid
            // must expose both fields, or binding fails.
            __ctrl.DataKeyNames = new string[] {
                    "AppId",
                    "Emp_Code"};
            // The grid takes the full width of its container.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control185(__ctrl.FooterStyle);
            // Columns are added before any data is bound, so rows bound later are built from all
            // eight columns.
            this.__BuildControl__control186(__ctrl.Columns);
            this.__BuildControl__control263(__ctrl.RowStyle);
            this.__BuildControl__control264(__ctrl.SelectedRowStyle);
            this.__BuildControl__control265(__ctrl.PagerStyle);
            this.__BuildControl__control266(__ctrl.HeaderStyle);
            // DataBound fires once after the whole grid binds. RowDataBound fires for each row
            // created during binding, header and footer included, and before DataBound.
            // PageIndexChanged fires after the page index has moved.
            __ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            __ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                46860, 
                                12467, 
                                false});
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control267() {
            System.Web.UI.LiteralControl __ctrl;
            // Whitespace literal rendered after the grid.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ((object)(__ctrl)), 
                                null, 
                                59327, 
                                42, 
                                true});
            return __ctrl;
        }

        /// <summary>
        /// Fills an outer container with whitespace, the lblGrid1Msg label, whitespace, the grid,
        /// and trailing whitespace, so the message label renders above the grid. Building the grid
        /// here runs the column and style builders at once, but the header and item templates run
        /// only later, when the grid creates rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control182(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control183();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblGrid1Msg();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control184();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.GridView __ctrl4;
            __ctrl4 = this.__BuildControlGridView1();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control267();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
        }
    }
}
