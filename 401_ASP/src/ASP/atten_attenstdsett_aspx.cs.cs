/*
 * Builds part of a page's control tree: two styled div containers, literal HTML fragments that
 * open nested tables and divs, and column objects for a data-bound list of fields (SrNo, TabName,
 * FieldName, FieldCaption, FieldTitle, IsVisible, OrderNo, ShowTotal). Each builder method creates
 * one control, sets its ID, text, style or binding, and returns it. Template builder methods
 * receive a container and add a literal, a control and another literal through IParserAccessor, so
 * they render in call order. TemplateField methods wrap those builders so the data control creates
 * them per header or per row. The checkboxes post back to handler methods of the page.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class atten_attenstdsett_aspx : global::AttenStdSett, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the div with ID divHead and CSS class NoteHead, stores it in the divHead field,
        /// and gives it one child: the literal returned by __BuildControl__control286. The caller
        /// receives the same instance that the field holds, so page code can change this div's
        /// attributes or children through divHead after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivHead() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 170 "attenstdsett.aspx"
            // The field is assigned before any property is set, so divHead refers to this exact
            // instance. Without this assignment, page code reading divHead would not reach the div
            // that actually renders.
            this.divHead = @__ctrl;
            
            #line default
            #line hidden
            // HtmlGenericControl has no CssClass property, so the style class goes in through
            // Attributes. It is written into the rendered tag as class="NoteHead".
            @__ctrl.Attributes["class"] = "NoteHead";
            // The ID lets FindControl locate the div by name, and it is the base of the div's
            // client ID.
            @__ctrl.ID = "divHead";
            // This literal is the div's only child here, so the div renders just that literal's
            // text until more controls are added.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control286();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal holding only a line break and indentation. It renders as whitespace
        /// between neighbouring controls and adds no visible content of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control287() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 172 "attenstdsett.aspx"
            // The verbatim string spans the line break, so Text holds a newline followed by
            // spaces.
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Another whitespace-only literal; it becomes the single child of divNote.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control288() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 199 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                    ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divNote the same way as divHead, but with class NoteBody and the whitespace
        /// literal from __BuildControl__control288 as its only child. The div therefore renders
        /// with no visible content until page code adds some through the divNote field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNote() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 190 "attenstdsett.aspx"
            // Assigned first so that the divNote field and the returned control are one and the
            // same instance.
            this.divNote = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.Attributes["class"] = "NoteBody";
            @__ctrl.ID = "divNote";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control288();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that opens a box-framed table with a silver border, then a row and a
        /// cell, without closing any of them. Controls added after this literal in the same parent
        /// render inside that cell, and the tags stay open until a later literal closes them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control289() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 201 "attenstdsett.aspx"
            // Each doubled quote inside the verbatim string produces one double quote, so the HTML
            // reads frame="box".
            @__ctrl.Text = @"
                                    <table frame=""box"" style=""border-color: silver"">
                                        <tr>
                                            <td>
                                                ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a nested table whose first cell spans two columns. Like the previous fragment, it
        /// leaves the table, row and cell open for the sibling controls that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control290() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 211 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                    <table>
                                                        <tr>
                                                            <td colspan=""2"">
                                                                ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a third nested table with a cell styled padTop10, again leaving the tags open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control292() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 214 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                        <table>
                                                                            <tr>
                                                                                <td class=""padTop10"">
                                                                                    ";
            
            #line default
            #line hidden
            // Setting TemplateControl records this page as the literal's owning template control.
            // Lookups that go through that property, such as the template source directory used
            // when resolving relative paths, then resolve against this page.
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested divs with classes container-table100, wrap-table100 and "table100
        /// ver1 m-b-110". They are left open, so following siblings render inside the innermost
        /// div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control293() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 220 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                        <div class=""container-table100"">
                                                                                            <div class=""wrap-table100"">
                                                                                                <div class=""table100 ver1 m-b-110"">
                                                                                                    ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column bound to the SrNo field of each data item. No HeaderText is set, so the header
        /// cell shows the property's default empty text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control295() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 226 "attenstdsett.aspx"
            // At data-binding time the column reads SrNo from every row's data item. If the data
            // source has no field or property by that name, binding fails with an exception rather
            // than showing an empty cell.
            @__ctrl.DataField = "SrNo";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column bound to TabName, also without header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control296() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 230 "attenstdsett.aspx"
            @__ctrl.DataField = "TabName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column showing FieldName under the header "Field".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control297() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 234 "attenstdsett.aspx"
            @__ctrl.DataField = "FieldName";
            
            #line default
            #line hidden
            
            #line 235 "attenstdsett.aspx"
            // HeaderText is what the header cell shows; setting DataField alone leaves the header
            // blank.
            @__ctrl.HeaderText = "Field";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column showing FieldCaption under the header "Field Name". The header text and the bound
        /// field name differ, so renaming one does not change the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control298() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 237 "attenstdsett.aspx"
            @__ctrl.DataField = "FieldCaption";
            
            #line default
            #line hidden
            
            #line 238 "attenstdsett.aspx"
            @__ctrl.HeaderText = "Field Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column showing FieldTitle under the header "Title". The template column built in
        /// __BuildControl__control300 also heads itself "Title", so two columns can carry the same
        /// heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control299() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 240 "attenstdsett.aspx"
            @__ctrl.DataField = "FieldTitle";
            
            #line default
            #line hidden
            
            #line 241 "attenstdsett.aspx"
            @__ctrl.HeaderText = "Title";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the title header template. Template pieces are built anew each
        /// time the template is instantiated, so every call returns a fresh literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control302() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 246 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                    ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label lblTxtTitle showing "Title". ApplyStyleSheetSkin runs before ID and Text
        /// are set, so any skin from the page theme is applied first and these explicit values then
        /// override matching skin properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control303() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            
            #line 247 "attenstdsett.aspx"
                // The skin lookup goes through this.Page, so it uses the theme of the page the
                // template is being built for.
                @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 247 "attenstdsett.aspx"
            @__ctrl.ID = "lblTxtTitle";
            
            #line default
            #line hidden
            
            #line 247 "attenstdsett.aspx"
            @__ctrl.Text = "Title";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control304() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 249 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the title column's header cell with whitespace, the label and whitespace.
        /// AddParsedSubObject appends each one, so the order of these calls is the render order.
        /// The cast to IParserAccessor succeeds for any Control, because Control implements that
        /// interface.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control301(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control302();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control303();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control304();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Leading whitespace for the title item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control306() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 251 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                    ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box txtTitle, 200 pixels wide, created once per row when the item template is
        /// instantiated. Its Text is not bound here, so each new row's box starts empty. Typed
        /// input can be read by calling FindControl("txtTitle") on that row's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control307() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            
            #line 252 "attenstdsett.aspx"
                @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 252 "attenstdsett.aspx"
            @__ctrl.ID = "txtTitle";
            
            #line default
            #line hidden
            
            #line 25 "attenstdsett.aspx"
            // Unit.Pixel(200) renders as a 200px width in the box's style.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control308() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 254 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the title column, with the same shape as the header: whitespace,
        /// text box, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control305(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control306();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control307();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control308();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Template column for titles: the header holds the "Title" label and each row holds a text
        /// box. The item template uses CompiledBindableTemplateBuilder with a null extract method,
        /// so two-way value extraction from this column yields nothing and txtTitle contents are
        /// not gathered automatically.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control300() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 244 "attenstdsett.aspx"
            // The header uses the plain CompiledTemplateBuilder, which only instantiates controls;
            // no values are ever read back from the header.
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control301));
            
            #line default
            #line hidden
            
            #line 257 "attenstdsett.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control305), null);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column bound to IsVisible, with no header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control309() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 259 "attenstdsett.aspx"
            @__ctrl.DataField = "IsVisible";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the visibility item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control312() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 275 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                    ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row checkbox chkVisible. AutoPostBack makes the browser submit the form as soon as
        /// the box is toggled, and on that postback CheckedChanged calls chkVisible_ChkChngd with
        /// this box as sender. Nothing in this method sets Checked, so a newly created box starts
        /// unchecked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control313() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            
            #line 276 "attenstdsett.aspx"
                @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 276 "attenstdsett.aspx"
            // Every row instance carries this same ID, so a given row's box is found by calling
            // FindControl("chkVisible") on that row's container.
            @__ctrl.ID = "chkVisible";
            
            #line default
            #line hidden
            
            #line 276 "attenstdsett.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 276 "attenstdsett.aspx"
            // SelectText and ShowSelectButton are not CheckBox properties. Placed in Attributes,
            // they are written out as plain HTML attributes and do not change how the checkbox
            // behaves.
            @__ctrl.Attributes["SelectText"] = "select";
            
            #line default
            #line hidden
            
            #line 276 "attenstdsett.aspx"
            @__ctrl.Attributes["ShowSelectButton"] = "True";
            
            #line default
            #line hidden
            
            #line 32 "attenstdsett.aspx"
            // Wired at build time, so the box in every row raises the same handler. The handler
            // can tell rows apart through sender, for example via its NamingContainer.
            @__ctrl.CheckedChanged += new System.EventHandler(chkVisible_ChkChngd);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control314() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 278 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the visibility column: whitespace, chkVisible, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control311(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control312();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control313();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control314();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control316() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 282 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                    ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox chkAllVisible, labelled "Is Visible". Because it lives in the header
        /// template, there is one per header instance rather than one per row. Toggling it posts
        /// back at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control317() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            
            #line 283 "attenstdsett.aspx"
                @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 283 "attenstdsett.aspx"
            @__ctrl.ID = "chkAllVisible";
            
            #line default
            #line hidden
            
            #line 283 "attenstdsett.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 283 "attenstdsett.aspx"
            @__ctrl.Text = "Is Visible";
            
            #line default
            #line hidden
            
            #line 33 "attenstdsett.aspx"
            // Header toggles go to chkAll_CheckedChanged, a different handler from the per-row
            // chkVisible_ChkChngd.
            @__ctrl.CheckedChanged += new System.EventHandler(chkAll_CheckedChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control318() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 285 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the visibility column: whitespace, chkAllVisible, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control315(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control316();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control317();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control318();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Visibility column: each row gets chkVisible and the header gets chkAllVisible. The null
        /// extract method means row checkbox states are not collected by two-way binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control310() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 280 "attenstdsett.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control311), null);
            
            #line default
            #line hidden
            
            #line 287 "attenstdsett.aspx"
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control315));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column bound to OrderNo, with no header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control319() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 290 "attenstdsett.aspx"
            @__ctrl.DataField = "OrderNo";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control322() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 305 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                    ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label lblOrderNo. Its text is not set here; __DataBinding__control323 fills it during
        /// data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control323() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            
            #line 306 "attenstdsett.aspx"
                @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 306 "attenstdsett.aspx"
            @__ctrl.ID = "lblOrderNo";
            
            #line default
            #line hidden
            
            #line 35 "atten/attenstdsett.aspx"
            // Subscribing to DataBinding means the text is refreshed each time DataBind reaches
            // this label, which happens once per row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control323);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label's text from the current row's OrderNo. The sender is cast to Label and
        /// its BindingContainer to IDataItemContainer, and either cast throws InvalidCastException
        /// if the control tree has a different shape. Text is written only when Page.GetDataItem
        /// returns an item; otherwise the label keeps its previous text.
        /// </summary>
        public void __DataBinding__control323(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label Target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Eval reads OrderNo from the current data item, and Convert.ToString formats it
                // with the current culture. An OrderNo of 7 gives "7", and DBNull gives an empty
                // string.
                Target.Text = System.Convert.ToString(this.Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control324() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 307 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the order column: whitespace, lblOrderNo, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control321(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control322();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control323();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control324();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Reads the order number back out of an instantiated row. It looks up lblOrderNo in the
        /// given container and, if found, stores the label's Text under the key "OrderNo"; if the
        /// label is missing, the dictionary comes back empty. The stored value is the text string,
        /// such as "7", not the original typed value, so a consumer expecting a number must convert
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control321(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary __extValues = new System.Collections.Specialized.OrderedDictionary();
            System.Web.UI.WebControls.Label lblOrderNo;
            
            #line 306 "attenstdsett.aspx"
            lblOrderNo = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblOrderNo")));
            
            #line default
            #line hidden
            // The null check stops a container without the label from throwing; the result is then
            // simply empty instead of holding a null entry.
            if ((lblOrderNo != null)) {
                __extValues["OrderNo"] = lblOrderNo.Text;
            }
            return __extValues;
        }
        
        /// <summary>
        /// Header text "Order No." surrounded by whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control326() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 309 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                    Order No.
                                                                                                                ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template holding that single literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control325(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control326();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Order column, and the only template column here that supplies an extract method. That
        /// makes it the only one whose value ("OrderNo") is gathered by two-way binding; its header
        /// comes from the "Order No." literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control320() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 303 "attenstdsett.aspx"
            // The extract delegate lets the data control read OrderNo back from a row, for example
            // when it gathers values for an update.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control321), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control321));
            
            #line default
            #line hidden
            
            #line 310 "attenstdsett.aspx"
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control325));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Column bound to ShowTotal, with no header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control327() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 324 "attenstdsett.aspx"
            @__ctrl.DataField = "ShowTotal";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control330() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 340 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                    ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row checkbox chkShowTotal with automatic postback, wired to chkShowTotal_ChkChngd.
        /// Like chkVisible, it carries the same plain SelectText and ShowSelectButton attributes
        /// and starts unchecked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control331() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            
            #line 341 "attenstdsett.aspx"
                @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 341 "attenstdsett.aspx"
            @__ctrl.ID = "chkShowTotal";
            
            #line default
            #line hidden
            
            #line 341 "attenstdsett.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 341 "attenstdsett.aspx"
            @__ctrl.Attributes["SelectText"] = "select";
            
            #line default
            #line hidden
            
            #line 341 "attenstdsett.aspx"
            @__ctrl.Attributes["ShowSelectButton"] = "True";
            
            #line default
            #line hidden
            
            #line 36 "attenstdsett.aspx"
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkShowTotal_ChkChngd);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control332() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 343 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control329(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control330();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control331();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control332();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control334() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 347 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                    ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox chkAllShowTotal, labelled "Show Total". It sits in the same column's
        /// header as chkShowTotal does in the rows, matching how chkAllVisible pairs with
        /// chkVisible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control335() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            
            #line 348 "attenstdsett.aspx"
                @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 348 "attenstdsett.aspx"
            @__ctrl.ID = "chkAllShowTotal";
            
            #line default
            #line hidden
            
            #line 348 "attenstdsett.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 348 "attenstdsett.aspx"
            @__ctrl.Text = "Show Total";
            
            #line default
            #line hidden
            
            #line 37 "attenstdsett.aspx"
            // Posts back to chkAll_CheckedChanged2, not chkAll_CheckedChanged, so the two header
            // boxes are handled separately.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged2);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control336() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 350 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control333(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control334();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control335();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control336();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Show-total column: chkShowTotal in each row and chkAllShowTotal in the header. With no
        /// extract method, checkbox states are not collected by two-way binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control328() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 346 "attenstdsett.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control329), null);
            
            #line default
            #line hidden
            
            #line 352 "attenstdsett.aspx"
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control333));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control339() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 360 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                    ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Link button LinkSelect with CommandName "select". A click posts back and bubbles a
        /// command event up through containing controls; GridView matches command names without
        /// regard to case, so inside a GridView this triggers row selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control340() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            
            #line 361 "attenstdsett.aspx"
                @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 361 "attenstdsett.aspx"
            @__ctrl.ID = "LinkSelect";
            
            #line default
            #line hidden
            
            #line 361 "attenstdsett.aspx"
            // CommandArgument is left at its empty default, so handlers identify the row from the
            // sender or the event arguments, not from the argument.
            @__ctrl.CommandName = "select";
            
            #line default
            #line hidden
            
            #line 361 "attenstdsett.aspx"
            @__ctrl.Text = "Select";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control341() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 363 "attenstdsett.aspx"
            @__ctrl.Text = @"
                                                                                                                ";
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the select column: whitespace, LinkSelect, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control338(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control339();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControl__control340();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control341();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Select column. Only an ItemTemplate is set, with no header template or header text, so
        /// its header cell is blank. Its null extract method means it contributes nothing to
        /// two-way binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control337() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 358 "attenstdsett.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control338), null);
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
