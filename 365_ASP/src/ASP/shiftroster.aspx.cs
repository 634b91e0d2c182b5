/*
 * Creates, on demand, the controls inside several TemplateField columns of a data-bound control.
 * Each column pairs a header template with an item template that is instantiated per row. The
 * header holds a Label and a shift DropDownList filled from SqlDataSource1. The item holds a
 * DropDownList that shows ShiftCode and carries ShiftId as its value. Control flows top-down: a
 * TemplateField method wraps two content methods in template builders, and nothing else runs until
 * the owning control instantiates those templates. Each content method then calls single-control
 * factory methods in a fixed order and appends their results to the container it receives, so call
 * order is render order; the factories share no state beyond this page.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// atten_shiftroster_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class atten_shiftroster_aspx : global::ShiftRoster, global::System.Web.IHttpHandler {
        
        // Build content template
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control487(System.Web.UI.Control __ctrl) {
            // Item content for the column created in __BuildControl__control480: the three factory
            // calls supply a LiteralControl, a DropDownList and a second LiteralControl, and the
            // container receives them in that order.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control488();
            // Every System.Web.UI.Control implements IParserAccessor, so this cast succeeds for
            // any container the template is instantiated into. On a Control that does not override
            // it, AddParsedSubObject appends the child to the Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The order of the AddParsedSubObject calls decides the child order, and with it where
            // each piece appears in the rendered markup.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControl__control489();
            // Adding the list between the two literals keeps markup whitespace on both sides of
            // it; swapping these calls would move the list within the output.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control490();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        // Build control tree for control '__control480' of type 'TemplateField'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control480() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            // A new TemplateField is made on each call, so every call yields an independent column
            // object with its own pair of templates.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder @__bldr;
             // The builder only stores the delegate. __BuildControl__control481 runs later, once
             // per header instantiation, with the header container as its argument, not when this
             // field is created.
             @__bldr = new System.Web.UI.CompiledTemplateBuilder( new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control481) );
            @__ctrl.HeaderTemplate = @__bldr;
            System.Web.UI.CompiledBindableTemplateBuilder @__bldr1;
             // The item template uses the bindable builder with a null
             // ExtractTemplateValuesMethod, so no values are pulled back out of a row through the
             // template. A row's selection has to be read from the DropDownList itself, found
             // through that row's container.
             @__bldr1 = new System.Web.UI.CompiledBindableTemplateBuilder( new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control487), null );
            @__ctrl.ItemTemplate = @__bldr1;
            return @__ctrl;
        }
        
        // Build control tree for control '__control493' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control493() {
            System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace of the header content, emitted verbatim ahead of the Label
            // created next.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            // Sets this page as the control's template control, as every factory here does, so the
            // control is associated with this page even though it sits inside a template
            // container.
            @__ctrl.TemplateControl = this;
            // Hands the control to __PageInspector_SetTraceData together with fixed values. The
            // last value is true in each literal factory and false in each Label and DropDownList
            // factory.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 94589, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control494' of type 'Label'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control494() {
            System.Web.UI.WebControls.Label @__ctrl;
            // A fresh Label on every header instantiation; nothing here caches or reuses an
            // instance between instantiations.
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin(this) applies any matching skin from this page's style sheet
            // theme to the Label. Values applied that way act as defaults that later property
            // assignments can override.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The same ID is produced every time the header template is instantiated, so lookups
            // by ID have to go through the container that holds this Label rather than through the
            // page.
            @__ctrl.ID = "lblDate18";
            // No Text is assigned to the Label here, so whatever it shows must be set elsewhere
            // after the header is built.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 94671, 53, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control495' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control495() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 94724, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control496' of type 'DropDownList'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control496() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Header list, created anew per header instantiation and skinned the same way as the
            // Label beside it.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpHeaderItem18";
            // DataSourceID makes the list read its rows from the control with ID SqlDataSource1
            // when it data-binds. If no control with that ID can be found from the list's naming
            // scope, binding throws.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // Each source row becomes one ListItem: a row with ShiftCode "N" and ShiftId 7 shows N
            // and posts back "7" as its value. Both columns must exist in the result, or binding
            // fails.
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            // Reported with false as the last value, like the Label factory.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 94806, 320, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control497' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control497() {
            System.Web.UI.LiteralControl @__ctrl;
            // Trailing whitespace that closes the header content; it is shorter than the inner
            // literals, matching the outer indentation of the markup.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 95126, 78, true });
            return @__ctrl;
        }
        
        // Build content template
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control492(System.Web.UI.Control __ctrl) {
            // Header content for the column from __BuildControl__control491: literal, Label
            // lblDate18, literal, DropDownList dpHeaderItem18, literal.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control493();
            // The same cast and append pattern as the other content methods; the container decides
            // where the children end up.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control494();
            // Adding the Label before the list means the rendered header shows it ahead of
            // dpHeaderItem18.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control495();
            // Whitespace between inline elements renders as a single space, so this literal is
            // what separates the Label from the list.
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControl__control496();
            // The header list is appended after its separator literal, so it renders last among
            // the visible header controls.
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control497();
            // The closing literal ends the header content; nothing else is added to the container
            // here.
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        // Build control tree for control '__control499' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control499() {
            System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace of the item content, created anew for every row the item template
            // is instantiated into.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 95313, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control500' of type 'DropDownList'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control500() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Row list: created once per instantiated row. Five data rows give five separate
            // dpItem18 lists, each inside its own row.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID is identical in every row. Code reading one row's choice must search that
            // row, because a page-wide search cannot tell the copies apart.
            @__ctrl.ID = "dpItem18";
            // Unlike dpHeaderItem18, no DataSourceID is set, so this list does not bind to
            // SqlDataSource1 on its own. The ShiftCode and ShiftId mapping only applies when some
            // source with those columns is bound to it.
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 95395, 284, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control501' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control501() {
            System.Web.UI.LiteralControl @__ctrl;
            // Trailing whitespace that closes each row's item content.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 95679, 78, true });
            return @__ctrl;
        }
        
        // Build content template
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control498(System.Web.UI.Control __ctrl) {
            // Item content for the column from __BuildControl__control491: whitespace,
            // DropDownList dpItem18, whitespace. It runs once per row, not once per column.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control499();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            // Only one visible control per row; unlike the header, the item content has no Label.
            @__ctrl2 = this.__BuildControl__control500();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control501();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        // Build control tree for control '__control491' of type 'TemplateField'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control491() {
            // Column for index 18: header content from __BuildControl__control492 and item content
            // from __BuildControl__control498.
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder @__bldr;
             // Non-bindable builder for the header; its content declares no two-way bindings, so
             // there is nothing to extract.
             @__bldr = new System.Web.UI.CompiledTemplateBuilder( new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control492) );
            @__ctrl.HeaderTemplate = @__bldr;
            System.Web.UI.CompiledBindableTemplateBuilder @__bldr1;
             // Null extractor again, so dpItem18 selections are not collected into the field's
             // values automatically.
             @__bldr1 = new System.Web.UI.CompiledBindableTemplateBuilder( new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control498), null );
            @__ctrl.ItemTemplate = @__bldr1;
            return @__ctrl;
        }
        
        // Build control tree for control '__control504' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control504() {
            System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace of the header content for index 19.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 96053, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control505' of type 'Label'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control505() {
            System.Web.UI.WebControls.Label @__ctrl;
            // The Label for the index 19 header, built the same way as lblDate18.
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The numeric suffix, 19 here, is the only thing that differs from the index 18 Label;
            // code that locates these controls must use the matching suffix.
            @__ctrl.ID = "lblDate19";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 96135, 53, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control506' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control506() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 96188, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control507' of type 'DropDownList'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control507() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Header list for index 19; it draws on the same SqlDataSource1 as the other header
            // lists.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpHeaderItem19";
            // Each header list with this DataSourceID binds separately, so they all show the same
            // items, each with its own selection.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 96270, 320, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control508' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control508() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 96590, 78, true });
            return @__ctrl;
        }
        
        // Build content template
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control503(System.Web.UI.Control __ctrl) {
            // Header content for the column from __BuildControl__control502, in the same five-part
            // order as the index 18 header: literal, Label, literal, list, literal.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control504();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control505();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control506();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            // The list is appended fourth, after the Label and its separating space.
            @__ctrl4 = this.__BuildControl__control507();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control508();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        // Build control tree for control '__control510' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control510() {
            System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace of each row's index 19 item content.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 96777, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control511' of type 'DropDownList'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control511() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Per-row list for index 19. With three data rows, __BuildControl__control509 runs
            // three times and yields three lists, each with ID dpItem19.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpItem19";
            // The text and value fields are set here, but no source is attached to this list.
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 96859, 284, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control512' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control512() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 97143, 78, true });
            return @__ctrl;
        }
        
        // Build content template
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control509(System.Web.UI.Control __ctrl) {
            // Item content for index 19: whitespace, dpItem19, whitespace, added in that order.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control510();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControl__control511();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control512();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        // Build control tree for control '__control502' of type 'TemplateField'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control502() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            // Column for index 19, assembled exactly like the index 18 column but pointing at the
            // 503 and 509 content methods.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder @__bldr;
             // Header content is deferred; __BuildControl__control503 runs only when the header is
             // instantiated.
             @__bldr = new System.Web.UI.CompiledTemplateBuilder( new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control503) );
            @__ctrl.HeaderTemplate = @__bldr;
            System.Web.UI.CompiledBindableTemplateBuilder @__bldr1;
             // The row content builder again passes a null extractor, so dpItem19 values are read
             // only through the row's controls.
             @__bldr1 = new System.Web.UI.CompiledBindableTemplateBuilder( new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control509), null );
            @__ctrl.ItemTemplate = @__bldr1;
            return @__ctrl;
        }
        
        // Build control tree for control '__control515' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control515() {
            System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace of the header content for index 20.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 97517, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control516' of type 'Label'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control516() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Label for the index 20 header; the same ID recurs wherever this header is
            // instantiated.
            @__ctrl.ID = "lblDate20";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 97599, 53, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control517' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control517() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 97652, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control518' of type 'DropDownList'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control518() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpHeaderItem20";
            // The index 20 header list binds to the same source control as every other header list
            // in this column set.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            // Reported with false as the last value, like the other non-literal factories.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 97734, 320, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control519' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control519() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 98054, 78, true });
            return @__ctrl;
        }
        
        // Build content template
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control514(System.Web.UI.Control __ctrl) {
            // Header content for index 20 from the 515 to 519 factories; the fixed call order puts
            // the Label before the list.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control515();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control516();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control517();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            // The list is appended after the spacer literal, mirroring the index 18 and index 19
            // headers.
            @__ctrl4 = this.__BuildControl__control518();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control519();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        // Build control tree for control '__control521' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control521() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 98241, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control522' of type 'DropDownList'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control522() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Per-row list for index 20, a new instance for each row container.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpItem20";
            // The ShiftCode and ShiftId mapping has no effect until some data source is bound to
            // this list.
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 98323, 284, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control523' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control523() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 98607, 78, true });
            return @__ctrl;
        }
        
        // Build content template
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control520(System.Web.UI.Control __ctrl) {
            // Item content for index 20: whitespace, dpItem20, whitespace.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control521();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControl__control522();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control523();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        // Build control tree for control '__control513' of type 'TemplateField'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control513() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            // Column for index 20: header from __BuildControl__control514 and rows from
            // __BuildControl__control520.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder @__bldr;
             @__bldr = new System.Web.UI.CompiledTemplateBuilder( new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control514) );
            @__ctrl.HeaderTemplate = @__bldr;
            System.Web.UI.CompiledBindableTemplateBuilder @__bldr1;
             // The null extractor means dpItem20 selections are not read back through the
             // template.
             @__bldr1 = new System.Web.UI.CompiledBindableTemplateBuilder( new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control520), null );
            @__ctrl.ItemTemplate = @__bldr1;
            return @__ctrl;
        }
        
        // Build control tree for control '__control526' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control526() {
            System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace of the header content for index 21.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 98981, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control527' of type 'Label'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control527() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Label for the index 21 header.
            @__ctrl.ID = "lblDate21";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99063, 53, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control528' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control528() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99116, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control529' of type 'DropDownList'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control529() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpHeaderItem21";
            // The index 21 header list also binds through SqlDataSource1, so its items match the
            // other header lists.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99198, 320, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control530' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control530() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99518, 78, true });
            return @__ctrl;
        }
        
        // Build content template
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control525(System.Web.UI.Control __ctrl) {
            // Header content for index 21, in the same order as the earlier headers; the Label
            // precedes the list.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control526();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control527();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control528();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            // Header list for index 21, added fourth within its container.
            @__ctrl4 = this.__BuildControl__control529();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control530();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        // Build control tree for control '__control532' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control532() {
            System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace of each row's index 21 item content.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99705, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control533' of type 'DropDownList'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control533() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Row list for index 21; its ID repeats in every row, so it is found per row.
            @__ctrl.ID = "dpItem21";
            // Text and value fields are configured, but no DataSourceID is attached, as with the
            // other row lists.
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 99787, 284, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control534' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control534() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100071, 78, true });
            return @__ctrl;
        }
        
        // Build content template
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control531(System.Web.UI.Control __ctrl) {
            // Item content for index 21: whitespace, dpItem21, whitespace.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control532();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControl__control533();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control534();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        // Build control tree for control '__control524' of type 'TemplateField'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control524() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            // Column for index 21, wired to the 525 header content and the 531 item content.
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder @__bldr;
             @__bldr = new System.Web.UI.CompiledTemplateBuilder( new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control525) );
            @__ctrl.HeaderTemplate = @__bldr;
            System.Web.UI.CompiledBindableTemplateBuilder @__bldr1;
             // Bindable builder with no extractor, so the row list's value stays on the control
             // itself.
             @__bldr1 = new System.Web.UI.CompiledBindableTemplateBuilder( new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control531), null );
            @__ctrl.ItemTemplate = @__bldr1;
            return @__ctrl;
        }
        
        // Build control tree for control '__control537' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control537() {
            System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace of the header content for index 22.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100445, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control538' of type 'Label'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control538() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Label for the index 22 header, created per header instantiation.
            @__ctrl.ID = "lblDate22";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100527, 53, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control539' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control539() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100580, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control540' of type 'DropDownList'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control540() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpHeaderItem22";
            // The index 22 header list binds to SqlDataSource1 like the earlier header lists.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100662, 320, false });
            return @__ctrl;
        }
        
        // Build control tree for control '__control541' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control541() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 100982, 78, true });
            return @__ctrl;
        }
        
        // Build content template
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control536(System.Web.UI.Control __ctrl) {
            // Header content for index 22: literal, lblDate22, literal, dpHeaderItem22, literal,
            // appended in that order.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control537();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control538();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control539();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            // The index 22 header list is appended after the spacer that follows the Label.
            @__ctrl4 = this.__BuildControl__control540();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control541();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        // Build control tree for control '__control543' of type 'LiteralControl'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control543() {
            System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace for the index 22 item content, created anew per row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 101169, 82, true });
            return @__ctrl;
        }
        
        // Build control tree for control '__control544' of type 'DropDownList'
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control544() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Per-row list for index 22, one instance for each row it is built into.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID repeats in every row, so it has to be looked up through the row's container.
            @__ctrl.ID = "dpItem22";
            // No DataSourceID is set, so unlike dpHeaderItem22 this list has no items from
            // SqlDataSource1 unless some source is bound to it elsewhere.
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            // Reported with false as the last value, like every other DropDownList factory.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 101251, 284, false });
            return @__ctrl;
        }
    }
}
