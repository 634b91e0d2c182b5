/*
 * Builds part of the page's control tree: a paged GridView whose Columns collection gets 71
 * TemplateFields, the last showing an editable BodyTemp text box, plus a checkbox selection
 * column, srno and emp_code label columns and a set of TableItemStyle setters.
 * __BuildControlGridView1 creates the grid and stores it in GridView1. It sets the grid's look and
 * paging, fills its styles and columns through helper methods, then attaches the page's event
 * handlers. Each TemplateField keeps a delegate to a build method, which adds a whitespace
 * literal, one input or label, and a closing literal to a cell. Bound controls pull their value
 * with Eval when the row is data-bound. The order of every Add and AddParsedSubObject call fixes
 * the column order and the order of children within each cell.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class atten_attenmusterwithdetailsreport_aspx : Atten_AttenMusterWithDetailsReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a new whitespace literal that opens the BodyTemp cell of every data row. The
        /// DebuggerNonUserCode attribute makes a debugger using Just My Code step over this method,
        /// so breakpoints belong in the page's own handlers instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control690() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 167315 "Atten_AttenMusterWithDetailsReport.aspx"
// The text is only a line break plus indentation, so it changes the whitespace in the rendered
// cell HTML but adds no visible content of its own.
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");

#line default
            #line hidden
            
            #line 167315 "Atten_AttenMusterWithDetailsReport.aspx"
// Records this page as the template that owns the literal, because the literal is created from a
// template callback at row time rather than being added to the page once.
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            // Packs the new control together with fixed values and passes them to
            // __PageInspector_SetTraceData. The same control reference is returned to the caller
            // right after.
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    167315,
                    74,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 167315 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Creates the BodyTemp input for one row. Its build method runs once per row, so a page of
        /// 15 rows builds 15 independent text boxes, each with its own DataBinding subscription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control691() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.WebControls.TextBox();

#line default
            #line hidden
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
// The skin is applied before the properties below are set, so the ID, width, CSS class and max
// length given here override any values the page's style sheet theme supplies for TextBox.
@__ctrl.ApplyStyleSheetSkin((System.Web.UI.Page)this);

#line default
            #line hidden
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
// Every row reuses the same ID. This does not collide, because each GridViewRow is a naming
// container and gives its text box a distinct UniqueID and ClientID.
@__ctrl.ID = "txtgvBodyTemp";

#line default
            #line hidden
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
// Fixed 80 pixel width, which is wide enough for the short numeric entries that MaxLength below
// limits the box to.
@__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
            #line hidden
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
// Two space-separated CSS classes are emitted in one class attribute, so client script or styles
// can select the box by either name.
@__ctrl.CssClass = "gvBodyTemp chkSel";

#line default
            #line hidden
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
// The browser stops typing after 7 characters, so 36.55 (5 characters) fits and 12345678 is cut to
// 1234567. The limit is only a rendered attribute, and a posted value is not trimmed by this
// setting on the server.
@__ctrl.MaxLength = 7;

#line default
            #line hidden
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "RoundDcimalsGrid(2,this)");

#line default
            #line hidden
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumberWithDecimalGridview(this)");

#line default
            #line hidden
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
// Subscribing here means the Text is filled only when the row's DataBind runs. A row rebuilt from
// view state on postback keeps its posted text instead of reading BodyTemp again.
@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control691);

#line default
            #line hidden
            // Same trace hand-off as the other builders, naming this text box as the control. It
            // runs once each time a row instantiates the template.
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    167389,
                    303,
                    false};
            __PageInspector_SetTraceData(__dummy);
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Fills one row's BodyTemp box during data binding. The sender is the text box whose
        /// DataBinding event fired, so the cast to TextBox only holds for controls subscribed by
        /// the builder above.
        /// </summary>
        public void __DataBinding__control691(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            // BindingContainer is the nearest data item container above the box, normally its
            // GridViewRow. The cast would throw if the box were placed somewhere without such a
            // container.
            Container = ((System.Web.UI.IDataItemContainer)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));            
            
            #line 167389 "Atten_AttenMusterWithDetailsReport.aspx"
// Eval reads BodyTemp from the data item currently being bound. Convert.ToString then formats it
// with the current culture, so 36.5 can render as "36,5" under a comma-decimal culture, and a null
// or DBNull value becomes empty text.
@__ctrl.Text = System.Convert.ToString(this.Eval("BodyTemp"), System.Globalization.CultureInfo.CurrentCulture);

#line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the whitespace literal that closes the BodyTemp cell. It is added after the text
        /// box, so the text box sits between the two literals in the rendered cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control692() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 167692 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");

#line default
            #line hidden
            
            #line 167692 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    167692,
                    70,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 167692 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Fills one BodyTemp cell when the grid instantiates the item template for a row. It
        /// receives that row's cell container and builds three fresh children for it each time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control689(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control690();
            // The container is reached through IParserAccessor, so the children are added the same
            // way parsed markup would be. Each AddParsedSubObject call appends to the end of the
            // container's children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.WebControls.TextBox @__ctrl2;
            // The text box is appended second. Moving this call before the first literal would
            // change only the whitespace around the box in the HTML, not the bound value.
            @__ctrl2 = this.__BuildControl__control691();
            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control692();
            @__parser.AddParsedSubObject(@__ctrl3);

        }
        
        /// <summary>
        /// Defines the BodyTemp column with header text BodyTemp. The item template wraps the
        /// cell-building method, and passing null as the second argument means values are not
        /// extracted back from the cell through a two-way Bind step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control688() {
            System.Web.UI.WebControls.TemplateField @__ctrl =  new System.Web.UI.WebControls.TemplateField() {
                ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control689), null),
                HeaderText = "BodyTemp",
            };
            // Returns a column that has no header or footer template, so the header cell shows
            // only HeaderText.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's Columns collection with 71 TemplateFields, each built by its own
        /// helper. The position of each Add call is the column's index in the grid, so inserting or
        /// removing a call here shifts every later column by one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control319(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control320();
            // The first column comes from __BuildControl__control320 and is added first, so it
            // sits at index 0.
            @__ctrl.Add(@__ctrl1);

            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control329();
            @__ctrl.Add(@__ctrl2);

            System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control334();
            @__ctrl.Add(@__ctrl3);

            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control339();
            @__ctrl.Add(@__ctrl4);

            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control346();
            @__ctrl.Add(@__ctrl5);

            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control351();
            @__ctrl.Add(@__ctrl6);

            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control356();
            @__ctrl.Add(@__ctrl7);

            System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control361();
            @__ctrl.Add(@__ctrl8);

            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control370();
            @__ctrl.Add(@__ctrl9);

            System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.__BuildControl__control375();
            @__ctrl.Add(@__ctrl10);

            System.Web.UI.WebControls.TemplateField @__ctrl11;
            @__ctrl11 = this.__BuildControl__control380();
            @__ctrl.Add(@__ctrl11);

            System.Web.UI.WebControls.TemplateField @__ctrl12;
            @__ctrl12 = this.__BuildControl__control385();
            @__ctrl.Add(@__ctrl12);

            System.Web.UI.WebControls.TemplateField @__ctrl13;
            @__ctrl13 = this.__BuildControl__control390();
            @__ctrl.Add(@__ctrl13);

            System.Web.UI.WebControls.TemplateField @__ctrl14;
            @__ctrl14 = this.__BuildControl__control395();
            @__ctrl.Add(@__ctrl14);

            System.Web.UI.WebControls.TemplateField @__ctrl15;
            @__ctrl15 = this.__BuildControl__control400();
            @__ctrl.Add(@__ctrl15);

            System.Web.UI.WebControls.TemplateField @__ctrl16;
            @__ctrl16 = this.__BuildControl__control405();
            @__ctrl.Add(@__ctrl16);

            System.Web.UI.WebControls.TemplateField @__ctrl17;
            @__ctrl17 = this.__BuildControl__control410();
            @__ctrl.Add(@__ctrl17);

            System.Web.UI.WebControls.TemplateField @__ctrl18;
            @__ctrl18 = this.__BuildControl__control415();
            @__ctrl.Add(@__ctrl18);

            System.Web.UI.WebControls.TemplateField @__ctrl19;
            @__ctrl19 = this.__BuildControl__control420();
            @__ctrl.Add(@__ctrl19);

            System.Web.UI.WebControls.TemplateField @__ctrl20;
            @__ctrl20 = this.__BuildControl__control425();
            @__ctrl.Add(@__ctrl20);

            System.Web.UI.WebControls.TemplateField @__ctrl21;
            @__ctrl21 = this.__BuildControl__control430();
            @__ctrl.Add(@__ctrl21);

            System.Web.UI.WebControls.TemplateField @__ctrl22;
            @__ctrl22 = this.__BuildControl__control435();
            @__ctrl.Add(@__ctrl22);

            System.Web.UI.WebControls.TemplateField @__ctrl23;
            @__ctrl23 = this.__BuildControl__control440();
            @__ctrl.Add(@__ctrl23);

            System.Web.UI.WebControls.TemplateField @__ctrl24;
            @__ctrl24 = this.__BuildControl__control447();
            // The helper numbers are not evenly spaced, so the helper name alone does not give a
            // column's position. Only the order of these Add calls does.
            @__ctrl.Add(@__ctrl24);

            System.Web.UI.WebControls.TemplateField @__ctrl25;
            @__ctrl25 = this.__BuildControl__control454();
            @__ctrl.Add(@__ctrl25);

            System.Web.UI.WebControls.TemplateField @__ctrl26;
            @__ctrl26 = this.__BuildControl__control461();
            @__ctrl.Add(@__ctrl26);

            System.Web.UI.WebControls.TemplateField @__ctrl27;
            @__ctrl27 = this.__BuildControl__control466();
            @__ctrl.Add(@__ctrl27);

            System.Web.UI.WebControls.TemplateField @__ctrl28;
            @__ctrl28 = this.__BuildControl__control473();
            @__ctrl.Add(@__ctrl28);

            System.Web.UI.WebControls.TemplateField @__ctrl29;
            @__ctrl29 = this.__BuildControl__control478();
            @__ctrl.Add(@__ctrl29);

            System.Web.UI.WebControls.TemplateField @__ctrl30;
            @__ctrl30 = this.__BuildControl__control483();
            @__ctrl.Add(@__ctrl30);

            System.Web.UI.WebControls.TemplateField @__ctrl31;
            @__ctrl31 = this.__BuildControl__control488();
            @__ctrl.Add(@__ctrl31);

            System.Web.UI.WebControls.TemplateField @__ctrl32;
            @__ctrl32 = this.__BuildControl__control493();
            @__ctrl.Add(@__ctrl32);

            System.Web.UI.WebControls.TemplateField @__ctrl33;
            @__ctrl33 = this.__BuildControl__control498();
            @__ctrl.Add(@__ctrl33);

            System.Web.UI.WebControls.TemplateField @__ctrl34;
            @__ctrl34 = this.__BuildControl__control503();
            @__ctrl.Add(@__ctrl34);

            System.Web.UI.WebControls.TemplateField @__ctrl35;
            @__ctrl35 = this.__BuildControl__control508();
            @__ctrl.Add(@__ctrl35);

            System.Web.UI.WebControls.TemplateField @__ctrl36;
            @__ctrl36 = this.__BuildControl__control513();
            @__ctrl.Add(@__ctrl36);

            System.Web.UI.WebControls.TemplateField @__ctrl37;
            @__ctrl37 = this.__BuildControl__control518();
            @__ctrl.Add(@__ctrl37);

            System.Web.UI.WebControls.TemplateField @__ctrl38;
            @__ctrl38 = this.__BuildControl__control523();
            @__ctrl.Add(@__ctrl38);

            System.Web.UI.WebControls.TemplateField @__ctrl39;
            @__ctrl39 = this.__BuildControl__control528();
            @__ctrl.Add(@__ctrl39);

            System.Web.UI.WebControls.TemplateField @__ctrl40;
            @__ctrl40 = this.__BuildControl__control533();
            @__ctrl.Add(@__ctrl40);

            System.Web.UI.WebControls.TemplateField @__ctrl41;
            @__ctrl41 = this.__BuildControl__control538();
            @__ctrl.Add(@__ctrl41);

            System.Web.UI.WebControls.TemplateField @__ctrl42;
            @__ctrl42 = this.__BuildControl__control543();
            @__ctrl.Add(@__ctrl42);

            System.Web.UI.WebControls.TemplateField @__ctrl43;
            @__ctrl43 = this.__BuildControl__control548();
            @__ctrl.Add(@__ctrl43);

            System.Web.UI.WebControls.TemplateField @__ctrl44;
            @__ctrl44 = this.__BuildControl__control553();
            @__ctrl.Add(@__ctrl44);

            System.Web.UI.WebControls.TemplateField @__ctrl45;
            @__ctrl45 = this.__BuildControl__control558();
            @__ctrl.Add(@__ctrl45);

            System.Web.UI.WebControls.TemplateField @__ctrl46;
            @__ctrl46 = this.__BuildControl__control563();
            @__ctrl.Add(@__ctrl46);

            System.Web.UI.WebControls.TemplateField @__ctrl47;
            @__ctrl47 = this.__BuildControl__control568();
            @__ctrl.Add(@__ctrl47);

            System.Web.UI.WebControls.TemplateField @__ctrl48;
            @__ctrl48 = this.__BuildControl__control573();
            @__ctrl.Add(@__ctrl48);

            System.Web.UI.WebControls.TemplateField @__ctrl49;
            @__ctrl49 = this.__BuildControl__control578();
            @__ctrl.Add(@__ctrl49);

            System.Web.UI.WebControls.TemplateField @__ctrl50;
            @__ctrl50 = this.__BuildControl__control583();
            @__ctrl.Add(@__ctrl50);

            System.Web.UI.WebControls.TemplateField @__ctrl51;
            @__ctrl51 = this.__BuildControl__control588();
            @__ctrl.Add(@__ctrl51);

            System.Web.UI.WebControls.TemplateField @__ctrl52;
            @__ctrl52 = this.__BuildControl__control593();
            @__ctrl.Add(@__ctrl52);

            System.Web.UI.WebControls.TemplateField @__ctrl53;
            @__ctrl53 = this.__BuildControl__control598();
            @__ctrl.Add(@__ctrl53);

            System.Web.UI.WebControls.TemplateField @__ctrl54;
            @__ctrl54 = this.__BuildControl__control603();
            @__ctrl.Add(@__ctrl54);

            System.Web.UI.WebControls.TemplateField @__ctrl55;
            @__ctrl55 = this.__BuildControl__control608();
            @__ctrl.Add(@__ctrl55);

            System.Web.UI.WebControls.TemplateField @__ctrl56;
            @__ctrl56 = this.__BuildControl__control613();
            @__ctrl.Add(@__ctrl56);

            System.Web.UI.WebControls.TemplateField @__ctrl57;
            @__ctrl57 = this.__BuildControl__control618();
            @__ctrl.Add(@__ctrl57);

            System.Web.UI.WebControls.TemplateField @__ctrl58;
            @__ctrl58 = this.__BuildControl__control623();
            @__ctrl.Add(@__ctrl58);

            System.Web.UI.WebControls.TemplateField @__ctrl59;
            @__ctrl59 = this.__BuildControl__control628();
            @__ctrl.Add(@__ctrl59);

            System.Web.UI.WebControls.TemplateField @__ctrl60;
            @__ctrl60 = this.__BuildControl__control633();
            @__ctrl.Add(@__ctrl60);

            System.Web.UI.WebControls.TemplateField @__ctrl61;
            @__ctrl61 = this.__BuildControl__control638();
            @__ctrl.Add(@__ctrl61);

            System.Web.UI.WebControls.TemplateField @__ctrl62;
            @__ctrl62 = this.__BuildControl__control643();
            @__ctrl.Add(@__ctrl62);

            System.Web.UI.WebControls.TemplateField @__ctrl63;
            @__ctrl63 = this.__BuildControl__control648();
            @__ctrl.Add(@__ctrl63);

            System.Web.UI.WebControls.TemplateField @__ctrl64;
            @__ctrl64 = this.__BuildControl__control653();
            @__ctrl.Add(@__ctrl64);

            System.Web.UI.WebControls.TemplateField @__ctrl65;
            @__ctrl65 = this.__BuildControl__control658();
            @__ctrl.Add(@__ctrl65);

            System.Web.UI.WebControls.TemplateField @__ctrl66;
            @__ctrl66 = this.__BuildControl__control663();
            @__ctrl.Add(@__ctrl66);

            System.Web.UI.WebControls.TemplateField @__ctrl67;
            @__ctrl67 = this.__BuildControl__control668();
            @__ctrl.Add(@__ctrl67);

            System.Web.UI.WebControls.TemplateField @__ctrl68;
            @__ctrl68 = this.__BuildControl__control673();
            @__ctrl.Add(@__ctrl68);

            System.Web.UI.WebControls.TemplateField @__ctrl69;
            @__ctrl69 = this.__BuildControl__control678();
            @__ctrl.Add(@__ctrl69);

            System.Web.UI.WebControls.TemplateField @__ctrl70;
            @__ctrl70 = this.__BuildControl__control683();
            @__ctrl.Add(@__ctrl70);

            System.Web.UI.WebControls.TemplateField @__ctrl71;
            @__ctrl71 = this.__BuildControl__control688();
            // The 71st and last column is the BodyTemp template field built above, so the editable
            // temperature box always appears at the right-hand end of the grid.
            @__ctrl.Add(@__ctrl71);

        }
        
        /// <summary>
        /// Creates and configures the main report grid. Properties are set first, then styles and
        /// columns are filled, and event handlers are attached last, before the grid is returned
        /// for insertion into the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.WebControls.GridView();

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
// The field is assigned immediately after construction, so page code that uses GridView1 refers to
// this same instance from then on.
this.GridView1 = @__ctrl;

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
// The skin is applied before any explicit setting, so the colors, paging and CSS values set below
// take precedence over a GridView skin.
@__ctrl.ApplyStyleSheetSkin((System.Web.UI.Page)this);

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.ID = "GridView1";

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
// Paging splits the bound rows into pages of PageSize rows. For example, 40 rows give three pages
// holding 15, 15 and 10 rows.
@__ctrl.AllowPaging = true;

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.BackColor = System.Drawing.Color.White;

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
// A light gray border color built from red, green and blue values of 204 each. It matches the
// #cccccc used in the inline style set below.
@__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.CellPadding = 3;

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
// A 1 pixel height is emitted as the table's height. Browsers treat a table height as a minimum,
// so the rows still size to their content.
@__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
// Three CSS classes are emitted together on the table element, letting styles or script pick up
// the grid by any one of them.
@__ctrl.CssClass = "SpineGrid tblGrid cFreezeTbl";

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1p" +
                    "x solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
// Fifteen rows are shown per page. PageIndex 2 (the third page) therefore shows rows 31 to 45 of
// the bound data.
@__ctrl.PageSize = 15;

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
// With automatic columns off, only the 71 TemplateFields added below are shown. Columns in the
// data that have no template field do not appear.
@__ctrl.AutoGenerateColumns = false;

#line default
            #line hidden
            // Each style helper receives the grid's existing style object and changes it in place.
            // The grid keeps its own footer, row, alternating-row, selected-row, pager and header
            // styles; none of them is replaced.
            this.__BuildControl__control313(@__ctrl.FooterStyle);
            this.__BuildControl__control314(@__ctrl.RowStyle);
            this.__BuildControl__control315(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control316(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control317(@__ctrl.PagerStyle);
            this.__BuildControl__control318(@__ctrl.HeaderStyle);
            // Columns are filled after the styles and before the handlers are attached, so by the
            // time binding can raise RowDataBound the full column set exists.
            this.__BuildControl__control319(@__ctrl.Columns);
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
// Attaches the page's RowDataBound handler, which runs once per row as it is bound, after that
// row's template controls have run their own DataBinding handlers.
@__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
// No DataSourceID is set on this grid, so a page change has to be handled by the page. With paging
// on and no handler, a GridView throws when the pager is clicked.
@__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);

#line default
            #line hidden
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
// Attaches the handler that runs after a row selection changes, once the grid's SelectedIndex has
// been updated.
@__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);

#line default
            #line hidden
            // Hands the finished grid and fixed values to __PageInspector_SetTraceData before it
            // is returned.
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    114891,
                    53117,
                    false};
            __PageInspector_SetTraceData(__dummy);
            
            #line 114891 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Returns a whitespace literal. Unlike the template literals above, it does not set
        /// TemplateControl, so it is set up as a page-level child rather than a per-row one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control693() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    168008,
                    58,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Sets a TableItemStyle to a white background with dark blue text (red 0, green 0, blue
        /// 102). It changes whatever style object the caller passes in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control694(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.BackColor = System.Drawing.Color.White;

#line default
            #line hidden
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));

#line default
            #line hidden
        }
        
        /// <summary>
        /// Gives the passed style only a CSS class, leaving colors to the style sheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control695(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.CssClass = "tablerow";

#line default
            #line hidden
        }
        
        /// <summary>
        /// White background with slate blue text (red 40, green 71, blue 117). It differs from the
        /// other white-background setters only in the text color.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control696(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.BackColor = System.Drawing.Color.White;

#line default
            #line hidden
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(71)))), ((int)(((byte)(117)))));

#line default
            #line hidden
        }
        
        /// <summary>
        /// Gives the passed style only the SpineSelectorRowstyle class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control697(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.CssClass = "SpineSelectorRowstyle";

#line default
            #line hidden
        }
        
        /// <summary>
        /// Combines white background, dark blue text, left alignment and a CssClass on one style.
        /// HorizontalAlign is written as an align attribute on the cell, separately from any
        /// alignment the CSS class defines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control698(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.BackColor = System.Drawing.Color.White;

#line default
            #line hidden
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));

#line default
            #line hidden
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;

#line default
            #line hidden
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.CssClass = "Cust-Pager";

#line default
            #line hidden
        }
        
        /// <summary>
        /// Sets bold white text on a 25 pixel tall row with a CSS class. The white text relies on
        /// that class or another style for a background dark enough to read it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control699(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.CssClass = "SpineTDLight";

#line default
            #line hidden
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.Font.Bold = true;

#line default
            #line hidden
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
            #line hidden
            
            #line 168008 "Atten_AttenMusterWithDetailsReport.aspx"
__ctrl.ForeColor = System.Drawing.Color.White;

#line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the whitespace literal that opens the header cell of the selection column. The
        /// header template is instantiated for the header row, not for each data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control703() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 169947 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");

#line default
            #line hidden
            
            #line 169947 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    169947,
                    74,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 169947 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Creates the header checkbox chkParent. Its onclick attribute calls the client function
        /// CheckUnCheck with the clicked box, and no server-side CheckedChanged handler or
        /// AutoPostBack is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control704() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            #line 170021 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.WebControls.CheckBox();

#line default
            #line hidden
            
            #line 170021 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            
            #line 170021 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.ApplyStyleSheetSkin((System.Web.UI.Page)this);

#line default
            #line hidden
            
            #line 170021 "Atten_AttenMusterWithDetailsReport.aspx"
// Only one header row exists, so this ID appears once per grid rather than once per row.
@__ctrl.ID = "chkParent";

#line default
            #line hidden
            
            #line 170021 "Atten_AttenMusterWithDetailsReport.aspx"
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this);");

#line default
            #line hidden
            // Trace hand-off for the header checkbox, run when the header template is
            // instantiated.
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    170021,
                    76,
                    false};
            __PageInspector_SetTraceData(__dummy);
            
            #line 170021 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Returns the closing whitespace literal of the header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control705() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 170097 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");

#line default
            #line hidden
            
            #line 170097 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    170097,
                    70,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 170097 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Fills the header cell of the selection column with literal, chkParent checkbox and
        /// literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control702(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control703();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control704();
            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control705();
            @__parser.AddParsedSubObject(@__ctrl3);

        }
        
        /// <summary>
        /// Returns the opening whitespace literal for the per-row selection cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control707() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 170268 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");

#line default
            #line hidden
            
            #line 170268 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    170268,
                    74,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 170268 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Creates one row's chkChild checkbox. No DataBinding handler is attached, so its checked
        /// state comes only from view state, posted form values or page code, never from the data
        /// item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control708() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            #line 170342 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.WebControls.CheckBox();

#line default
            #line hidden
            
            #line 170342 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            
            #line 170342 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.ApplyStyleSheetSkin((System.Web.UI.Page)this);

#line default
            #line hidden
            
            #line 170342 "Atten_AttenMusterWithDetailsReport.aspx"
// Every row uses the ID chkChild. The row naming containers keep the rendered client IDs distinct.
@__ctrl.ID = "chkChild";

#line default
            #line hidden
            
            #line 170342 "Atten_AttenMusterWithDetailsReport.aspx"
// On a CheckBox, CssClass is rendered on a span that wraps the input. Client script that selects
// by chkSelectChild therefore finds the span rather than the input itself.
@__ctrl.CssClass = "chkSelectChild";

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    170342,
                    71,
                    false};
            __PageInspector_SetTraceData(__dummy);
            
            #line 170342 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Returns the closing whitespace literal for the per-row selection cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control709() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 170413 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");

#line default
            #line hidden
            
            #line 170413 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    170413,
                    70,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 170413 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Fills one data row's selection cell. It runs once per row, so a 15-row page ends up with
        /// 15 chkChild boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control706(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control707();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control708();
            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control709();
            @__parser.AddParsedSubObject(@__ctrl3);

        }
        
        /// <summary>
        /// Defines the selection column. It uses a plain CompiledTemplateBuilder for the header,
        /// which is built once, and a bindable builder with no value extraction for the rows. No
        /// HeaderText is set because the header template replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control701() {
            System.Web.UI.WebControls.TemplateField @__ctrl =  new System.Web.UI.WebControls.TemplateField() {
                HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control702)),
                ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control706), null),
            };
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the opening whitespace literal for the srno cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control712() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 170771 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");

#line default
            #line hidden
            
            #line 170771 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    170771,
                    74,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 170771 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Creates the label that shows the srno value for one row. It stays empty until the row is
        /// data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control713() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 170845 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
            #line hidden
            
            #line 170845 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            
            #line 170845 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.ApplyStyleSheetSkin((System.Web.UI.Page)this);

#line default
            #line hidden
            
            #line 170845 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.ID = "lblgvsrno";

#line default
            #line hidden
            
            #line 170845 "Atten_AttenMusterWithDetailsReport.aspx"
// The Text is filled only during binding. On a postback without rebinding, the label keeps the
// text restored from view state.
@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control713);

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    170845,
                    70,
                    false};
            __PageInspector_SetTraceData(__dummy);
            
            #line 170845 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Copies the srno field of the current data item into the label.
        /// </summary>
        public void __DataBinding__control713(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));            
            
            #line 170845 "Atten_AttenMusterWithDetailsReport.aspx"
// Formats the value with the current culture. A numeric srno such as 1200 stays "1200", because
// Convert.ToString adds no group separators, and a DBNull value becomes empty text.
@__ctrl.Text = System.Convert.ToString(this.Eval("srno"), System.Globalization.CultureInfo.CurrentCulture);

#line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the whitespace literal that closes the srno cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control714() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 170915 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");

#line default
            #line hidden
            
            #line 170915 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    170915,
                    70,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 170915 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Fills one srno cell with its opening literal, the lblgvsrno label and its closing
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control711(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control712();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control713();
            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control714();
            @__parser.AddParsedSubObject(@__ctrl3);

        }
        
        /// <summary>
        /// Defines the srno column, with HeaderText srno shown as its header since no header
        /// template is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control710() {
            System.Web.UI.WebControls.TemplateField @__ctrl =  new System.Web.UI.WebControls.TemplateField() {
                ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control711), null),
                HeaderText = "srno",
            };
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the opening whitespace literal for the emp_code cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control717() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 171368 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");

#line default
            #line hidden
            
            #line 171368 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    171368,
                    74,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 171368 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Creates one row's emp_code label. Its text is filled through the DataBinding handler
        /// subscribed below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control718() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 171442 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.WebControls.Label();

#line default
            #line hidden
            
            #line 171442 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            
            #line 171442 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.ApplyStyleSheetSkin((System.Web.UI.Page)this);

#line default
            #line hidden
            
            #line 171442 "Atten_AttenMusterWithDetailsReport.aspx"
// The ID is shared by every row's label, and each GridViewRow's naming scope keeps the IDs apart.
@__ctrl.ID = "lblgvemp_code";

#line default
            #line hidden
            
            #line 171442 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control718);

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    171442,
                    78,
                    false};
            __PageInspector_SetTraceData(__dummy);
            
            #line 171442 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Copies the emp_code field of the current data item into the label. Eval throws if called
        /// outside a data-binding pass, or if the data item has no emp_code member.
        /// </summary>
        public void __DataBinding__control718(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));            
            
            #line 171442 "Atten_AttenMusterWithDetailsReport.aspx"
// Convert.ToString keeps an emp_code string as it is, for example "E0042", and turns a null value
// into empty text.
@__ctrl.Text = System.Convert.ToString(this.Eval("emp_code"), System.Globalization.CultureInfo.CurrentCulture);

#line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the whitespace literal that closes the emp_code cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control719() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 171520 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");

#line default
            #line hidden
            
            #line 171520 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    171520,
                    70,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 171520 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
        
        /// <summary>
        /// Fills one emp_code cell with literal, label and literal, in the order they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control716(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control717();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control718();
            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control719();
            @__parser.AddParsedSubObject(@__ctrl3);

        }
        
        /// <summary>
        /// Defines the emp_code column, whose header shows the text emp_code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control715() {
            System.Web.UI.WebControls.TemplateField @__ctrl =  new System.Web.UI.WebControls.TemplateField() {
                ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control716), null),
                HeaderText = "emp_code",
            };
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the opening whitespace literal for the next cell. Like the other template
        /// literals, it links itself to this page through TemplateControl before being returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control722() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 171877 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");

#line default
            #line hidden
            
            #line 171877 "Atten_AttenMusterWithDetailsReport.aspx"
@__ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;

#line default
            #line hidden
            // Trace hand-off for this literal, made each time it is built, followed by the return
            // of the same control.
            object[] __dummy= new Object[] {
                    @__ctrl,
                    null,
                    171877,
                    74,
                    true};
            __PageInspector_SetTraceData(__dummy);
            
            #line 171877 "Atten_AttenMusterWithDetailsReport.aspx"
return @__ctrl;

#line default
            #line hidden
            
        }
    }
}
