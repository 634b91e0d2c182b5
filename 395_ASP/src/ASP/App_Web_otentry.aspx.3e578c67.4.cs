/*
 * Builds the page's body content for its master page: a script manager, a label, an update panel
 * holding a multi-view and a column of hidden fields, a loading indicator, and closing markup with
 * a small jQuery click handler. __BuildControlTree sets page-wide options and registers two
 * content templates. When the body template is instantiated, __BuildControlBodyContent adds the
 * children in render order. UpdatePanel1 holds __BuildControl__control8 as a template that it runs
 * later. Each hidden-field builder here stores its new control in the page field of the same name
 * right after creating it, so page code works on the same instances that render.
 */
#pragma warning disable 1591

namespace ASP {
    public partial class atten_otapr_otentry_aspx : global::Atten_OTEntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the whitespace literal that sits between HdnDivision and HdnUnit in the panel
        /// template. It renders its text unchanged and has no ID, so it cannot be found by
        /// FindControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control329() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            // Setting TemplateControl marks this page as the template that owns the literal, even
            // though its parent will be the panel's template container.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates HdnUnit, the first hidden field among the builders here that is wired to a
        /// server-side change event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // The page field is set immediately after construction, before the ID or any handler,
            // so the field that page code reads and the control placed in the tree are one object.
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "HdnUnit";
            // HdnUnit_ValueChanged runs on a postback in which the posted value differs from the
            // value the field held on the previous request. A postback that leaves the value
            // unchanged raises nothing.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between HdnUnit and HdnCategory. It carries the same indentation text
        /// as its neighbours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control330() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as HdnUnit: the field is assigned first, then the ID, then
        /// HdnCategory_ValueChanged is bound, so a changed posted value triggers that handler
        /// during postback processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between HdnCategory and HdnGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control331() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGroup. A changed posted value raises HdnGroup_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between HdnGroup and HdnEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control332() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnEmp and binds HdnEmp_ValueChanged. Among the builders here, only HdnUnit,
        /// HdnCategory, HdnGroup, HdnEmp and HdnGrade have changes that raise a server event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between HdnEmp and hdnCallfrm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control333() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// hdnCallfrm gets no ValueChanged handler. A changed value is therefore noticed only by
        /// code that reads hdnCallfrm.Value itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCallfrm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallfrm = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnCallfrm";
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between hdnCallfrm and HdnGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control334() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Last hidden field here wired to a server handler. HdnGrade_ValueChanged runs in the
        /// postback's change-event phase, which comes before the event of the control that caused
        /// the postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between HdnGrade and hdnOTCategoryDefined.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control335() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// From here to hdnQutr4inhrs, every hidden field is built without a change handler, and no
        /// Value is assigned here. Each field renders whatever value page code or the posted form
        /// gives it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnOTCategoryDefined() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOTCategoryDefined = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnOTCategoryDefined";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control336() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnOTtoCOPlusApproval, with the same field-then-ID order as the fields above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnOTtoCOPlusApproval() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOTtoCOPlusApproval = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnOTtoCOPlusApproval";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control337() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnNoHRAprOT, which is stored in its page field before the ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnNoHRAprOT() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnNoHRAprOT = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnNoHRAprOT";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control338() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnOTRemarkMandatory. It gets no handler, so its value is only read, never
        /// announced through an event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnOTRemarkMandatory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOTRemarkMandatory = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnOTRemarkMandatory";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control339() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnOTtoCOPastDays in the same way as the fields before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnOTtoCOPastDays() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnOTtoCOPastDays = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnOTtoCOPastDays";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control340() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// The ID is spelled hdnRestictOTHrs, and anything that looks the control up by ID must use
        /// that exact spelling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRestictOTHrs() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRestictOTHrs = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnRestictOTHrs";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control341() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// First of four hidden fields, hdnQutr1inhrs to hdnQutr4inhrs. They are built identically
        /// and added consecutively with whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnQutr1inhrs() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnQutr1inhrs = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnQutr1inhrs";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control342() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnQutr2inhrs() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnQutr2inhrs = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnQutr2inhrs";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control343() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnQutr3inhrs() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnQutr3inhrs = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnQutr3inhrs";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control344() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnQutr4inhrs() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnQutr4inhrs = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "hdnQutr4inhrs";
            return @__ctrl;
        }

        /// <summary>
        /// Final whitespace literal of the panel template, indented one level less than the others.
        /// It closes the sequence after hdnQutr4inhrs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control345() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel1's content template when the panel instantiates it; the argument is
        /// the template's container. The 50 children run in this order: a literal, MultiView1, two
        /// literals, and then 23 hidden fields from hdnPost to hdnQutr4inhrs, each followed by a
        /// literal. That gives 1 + 1 + 2 + 23 × 2 = 50. Because the call order is the render order,
        /// moving a call moves the control in the markup and in the container's Controls
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            // Casting to IParserAccessor exposes AddParsedSubObject, which for an ordinary
            // container appends the child to its Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.MultiView @__ctrl2;
            @__ctrl2 = this.__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control321();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control322();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.HiddenField @__ctrl5;
            @__ctrl5 = this.__BuildControlhdnPost();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control323();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.HiddenField @__ctrl7;
            @__ctrl7 = this.__BuildControlHiddenField1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control324();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.HiddenField @__ctrl9;
            @__ctrl9 = this.__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control325();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.HiddenField @__ctrl11;
            @__ctrl11 = this.__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control326();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.HiddenField @__ctrl13;
            @__ctrl13 = this.__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control327();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.HiddenField @__ctrl15;
            @__ctrl15 = this.__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control328();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.HiddenField @__ctrl17;
            @__ctrl17 = this.__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control329();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.HiddenField @__ctrl19;
            // The order of these builder calls fixes where each field renders; the order of the
            // builder methods does not.
            @__ctrl19 = this.__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control330();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl21;
            @__ctrl21 = this.__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control331();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.HiddenField @__ctrl23;
            @__ctrl23 = this.__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control332();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HiddenField @__ctrl25;
            @__ctrl25 = this.__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control333();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.HiddenField @__ctrl27;
            @__ctrl27 = this.__BuildControlhdnCallfrm();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control334();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.HiddenField @__ctrl29;
            @__ctrl29 = this.__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control335();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.HiddenField @__ctrl31;
            @__ctrl31 = this.__BuildControlhdnOTCategoryDefined();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control336();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.HiddenField @__ctrl33;
            @__ctrl33 = this.__BuildControlhdnOTtoCOPlusApproval();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.__BuildControl__control337();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.HiddenField @__ctrl35;
            @__ctrl35 = this.__BuildControlhdnNoHRAprOT();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.__BuildControl__control338();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.HiddenField @__ctrl37;
            @__ctrl37 = this.__BuildControlhdnOTRemarkMandatory();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.__BuildControl__control339();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.HiddenField @__ctrl39;
            @__ctrl39 = this.__BuildControlhdnOTtoCOPastDays();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.__BuildControl__control340();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.HiddenField @__ctrl41;
            @__ctrl41 = this.__BuildControlhdnRestictOTHrs();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.__BuildControl__control341();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.HiddenField @__ctrl43;
            @__ctrl43 = this.__BuildControlhdnQutr1inhrs();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.__BuildControl__control342();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.HiddenField @__ctrl45;
            @__ctrl45 = this.__BuildControlhdnQutr2inhrs();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.__BuildControl__control343();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.HiddenField @__ctrl47;
            @__ctrl47 = this.__BuildControlhdnQutr3inhrs();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.__BuildControl__control344();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.HiddenField @__ctrl49;
            @__ctrl49 = this.__BuildControlhdnQutr4inhrs();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.__BuildControl__control345();
            @__parser.AddParsedSubObject(@__ctrl50);
        }

        /// <summary>
        /// Makes the control with ID Menu1 cause a full synchronous postback instead of an
        /// asynchronous update of UpdatePanel1. Its clicks reload the whole page, and
        /// UpdateProgress1 does not show for them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control347() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            // The ID is resolved when the panel initializes its triggers. If no control with this
            // ID can be found from the panel, the trigger throws at that point.
            @__ctrl.ControlID = "Menu1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel1's existing Triggers collection with one entry, Menu1's
        /// PostBackTrigger.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control346(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control347();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds UpdatePanel1 and stores it in its page field before configuring it, like the
        /// hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            // The content template wraps __BuildControl__control8 in a CompiledTemplateBuilder.
            // MultiView1 and the hidden fields are therefore not created here but later, when the
            // panel instantiates its template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            @__ctrl.ID = "UpdatePanel1";
            // Triggers are added after the ID is set, through the panel's own Triggers collection
            // rather than a new one.
            this.__BuildControl__control346(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between UpdatePanel1 and UpdateProgress1 in the body content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control348() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }

        /// <summary>
        /// Markup shown while an asynchronous update of UpdatePanel1 is running: a div with class
        /// custloading wrapping the Loading text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control350() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <div class=""custloading"">
                                Loading&#8230;
                            </div>
                        ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdateProgress1's progress template with that single literal. The progress control
        /// keeps it hidden until an asynchronous postback from its associated panel has lasted past
        /// its display delay.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control349(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control350();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Builds UpdateProgress1 and stores it in its page field before configuring it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control349));
            @__ctrl.ID = "UpdateProgress1";
            // Limits the indicator to asynchronous postbacks raised by UpdatePanel1. The string
            // must match that panel's ID exactly.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Closing markup for the body. It ends a table cell and row, adds a spacer row 20 pixels
        /// high, closes the table and its wrapping div, and adds a script. The click handler goes
        /// on every cell of a .tbAppStatus table. When the clicked cell contains an anchor, it
        /// drops the first 11 characters of that anchor's href and evaluates the remainder. A cell
        /// without an anchor does nothing. The handler is bound once, when the script runs, so
        /// .tbAppStatus cells rendered later, for example by a partial update, do not receive it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control351() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 20px"">
                <td></td>
            </tr>
        </table>
    </div>
    <script type=""text/javascript"">
        $('.tbAppStatus td').on('click', function () {
            if ($(this).find('a').length > 0)
                eval($(this).find('a').attr('href').substr(11));
        });

        $(document).ready(function () {
            //if ($('#TRCoHrs').find('td').text().trim() == """") {
            //    $('#TRCoHrs').css(""display"", ""none"");
            //}
            //if ($('#OTCoHrs').find('td').text().trim() == """") {
            //    $('#OTCoHrs').css(""display"", ""none"");
            //}
        });

    </script>
");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the BodyContentPlaceHolder content when the master page instantiates that
        /// template. It appends, in render order: a literal, the ScriptManager from
        /// __BuildControlScriptManager1, two literals, the label from __BuildControlLabel1, a
        /// literal, UpdatePanel1, a literal, UpdateProgress1 and the closing markup. The
        /// ScriptManager comes before UpdatePanel1 and UpdateProgress1, which need one on the page.
        /// The closing literal comes last, so its script runs after the markup above it exists in
        /// the document.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.UpdatePanel @__ctrl7;
            @__ctrl7 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control348();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.UpdateProgress @__ctrl9;
            // UpdateProgress1 sits after UpdatePanel1 as a sibling, not inside it, so the
            // indicator is not replaced when the panel's content is refreshed.
            @__ctrl9 = this.__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control351();
            @__parser.AddParsedSubObject(@__ctrl10);
        }
        
        /// <summary>
        /// Applies the page-level settings and registers the content templates for the master page.
        /// The templates are only stored here; they are instantiated when the master page builds
        /// its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(atten_otapr_otentry_aspx __ctrl) {
            // The master page named here supplies the layout. Both template names below must match
            // ContentPlaceHolder IDs in it, or the page fails when the master is applied.
            __ctrl.MasterPageFile = "~/MasterPg.master";
            __ctrl.EnableEventValidation = false;
            // View state is encrypted on every response, whether or not any control asks for
            // encryption.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after a full postback, such as one triggered
            // by Menu1.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture is called before either template is registered and before any
            // child control exists, so culture-dependent work done while those controls are built
            // sees the culture it sets.
            this.InitializeCulture();
            // Each AddContentTemplate call pairs a placeholder name with a builder that is run
            // later: HeadContentPlaceHolder uses __BuildControlHeaderContent, and
            // BodyContentPlaceHolder uses __BuildControlBodyContent.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            // Apart from the templates, the page itself receives only the two whitespace literals
            // below.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl(@"

");

            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl(@"

");

            @__parser.AddParsedSubObject(@__ctrl2);
        }
    }
}

#pragma warning restore 1591
