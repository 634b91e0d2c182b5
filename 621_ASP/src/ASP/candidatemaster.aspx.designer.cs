namespace ASP {

    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, global::System.Web.IHttpHandler {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control100() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_CanAdd3() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_CanAdd3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl_CanAdd3";
            @__ctrl.Text = "Address 3.";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control101() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_CanAdd3() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_CanAdd3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txt_CanAdd3";
            __ctrl.MaxLength = 50;
            __ctrl.CssClass = "form-control";
            __ctrl.ReadOnly = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control102() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNationality() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNationality = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblNationality";
            @__ctrl.Text = "Nationality";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control103() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtNationality() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtNationality = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtNationality";
            __ctrl.MaxLength = 50;
            __ctrl.CssClass = "form-control";
            __ctrl.ReadOnly = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control104() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_CanCity() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_CanCity = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl_CanCity";
            @__ctrl.Text = "City";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control105() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_CanCity() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_CanCity = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txt_CanCity";
            __ctrl.MaxLength = 50;
            __ctrl.CssClass = "form-control";
            __ctrl.ReadOnly = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control106() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_CanPinCode() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_CanPinCode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl_CanPinCode";
            @__ctrl.Text = "Pin Code";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control107() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_CanPinCode() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_CanPinCode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txt_CanPinCode";
            __ctrl.MaxLength = 10;
            __ctrl.CssClass = "form-control";
            __ctrl.ReadOnly = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control108() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                            <br />\r\n                           ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control109() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n\r\n                            ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control110() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                        ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlAddressTab() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            this.AddressTab = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl = this.AddressTab;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "AddressTab";
            @__ctrl.Attributes["class"] = "form-steps job-application-form";
            global::System.Web.UI.LiteralControl __control1 = this.__BuildControl__control93();
            @__ctrl.Controls.Add(__control1);
            global::System.Web.UI.LiteralControl __control2 = this.__BuildControl__control94();
            @__ctrl.Controls.Add(__control2);
            global::System.Web.UI.LiteralControl __control3 = this.__BuildControl__control95();
            @__ctrl.Controls.Add(__control3);
            global::System.Web.UI.LiteralControl __control4 = this.__BuildControl__control96();
            @__ctrl.Controls.Add(__control4);
            global::System.Web.UI.WebControls.Label __control5 = this.__BuildControllbl_CanAdd1();
            @__ctrl.Controls.Add(__control5);
            global::System.Web.UI.LiteralControl __control6 = this.__BuildControl__control97();
            @__ctrl.Controls.Add(__control6);
            global::System.Web.UI.WebControls.TextBox __control7 = this.__BuildControltxt_CanAdd1();
            @__ctrl.Controls.Add(__control7);
            global::System.Web.UI.LiteralControl __control8 = this.__BuildControl__control98();
            @__ctrl.Controls.Add(__control8);
            global::System.Web.UI.WebControls.Label __control9 = this.__BuildControllbl_CanAdd2();
            @__ctrl.Controls.Add(__control9);
            global::System.Web.UI.LiteralControl __control10 = this.__BuildControl__control99();
            @__ctrl.Controls.Add(__control10);
            global::System.Web.UI.WebControls.TextBox __control11 = this.__BuildControltxt_CanAdd2();
            @__ctrl.Controls.Add(__control11);
            global::System.Web.UI.LiteralControl __control12 = this.__BuildControl__control100();
            @__ctrl.Controls.Add(__control12);
            global::System.Web.UI.WebControls.Label __control13 = this.__BuildControllbl_CanAdd3();
            @__ctrl.Controls.Add(__control13);
            global::System.Web.UI.LiteralControl __control14 = this.__BuildControl__control101();
            @__ctrl.Controls.Add(__control14);
            global::System.Web.UI.WebControls.TextBox __control15 = this.__BuildControltxt_CanAdd3();
            @__ctrl.Controls.Add(__control15);
            global::System.Web.UI.LiteralControl __control16 = this.__BuildControl__control102();
            @__ctrl.Controls.Add(__control16);
            global::System.Web.UI.WebControls.Label __control17 = this.__BuildControllblNationality();
            @__ctrl.Controls.Add(__control17);
            global::System.Web.UI.LiteralControl __control18 = this.__BuildControl__control103();
            @__ctrl.Controls.Add(__control18);
            global::System.Web.UI.WebControls.TextBox __control19 = this.__BuildControltxtNationality();
            @__ctrl.Controls.Add(__control19);
            global::System.Web.UI.LiteralControl __control20 = this.__BuildControl__control104();
            @__ctrl.Controls.Add(__control20);
            global::System.Web.UI.WebControls.Label __control21 = this.__BuildControllbl_CanCity();
            @__ctrl.Controls.Add(__control21);
            global::System.Web.UI.LiteralControl __control22 = this.__BuildControl__control105();
            @__ctrl.Controls.Add(__control22);
            global::System.Web.UI.WebControls.TextBox __control23 = this.__BuildControltxt_CanCity();
            @__ctrl.Controls.Add(__control23);
            global::System.Web.UI.LiteralControl __control24 = this.__BuildControl__control106();
            @__ctrl.Controls.Add(__control24);
            global::System.Web.UI.WebControls.Label __control25 = this.__BuildControllbl_CanPinCode();
            @__ctrl.Controls.Add(__control25);
            global::System.Web.UI.LiteralControl __control26 = this.__BuildControl__control107();
            @__ctrl.Controls.Add(__control26);
            global::System.Web.UI.WebControls.TextBox __control27 = this.__BuildControltxt_CanPinCode();
            @__ctrl.Controls.Add(__control27);
            global::System.Web.UI.LiteralControl __control28 = this.__BuildControl__control108();
            @__ctrl.Controls.Add(__control28);
            global::System.Web.UI.LiteralControl __control29 = this.__BuildControl__control109();
            @__ctrl.Controls.Add(__control29);
            global::System.Web.UI.LiteralControl __control30 = this.__BuildControl__control110();
            @__ctrl.Controls.Add(__control30);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control111() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                        ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control112() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control113() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control114() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            <h2 class=\"border-bottom tabTitle\">Qualification Details</h2>\r\n                            ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control115() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            <h4 class=\"block-title tabTitle\">Last 3 Qualifications</h4>\r\n                            ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control116() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                            <div class='row'>\r\n                                <div class='col-md-12'>\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            @__ctrl.Text = "1.";
            __ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control117() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                            <div class='row'>\r\n                                <div class='col-md-6'>\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHighestQuali() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHighestQuali = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHighestQuali";
            @__ctrl.Text = "Degree";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control118() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtHighestQuali() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtHighestQuali = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtHighestQuali";
            __ctrl.MaxLength = 100;
            __ctrl.CssClass = "form-control";
            __ctrl.ReadOnly = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control119() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class='col-md-6'>\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHUniversity() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHUniversity = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHUniversity";
            @__ctrl.Text = "University";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control120() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtHUniversity() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtHUniversity = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtHUniversity";
            __ctrl.MaxLength = 100;
            __ctrl.CssClass = "form-control";
            __ctrl.ReadOnly = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control121() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                            <div class='row'>\r\n                                <div class='col-md-6'>\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHSpecification() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHSpecification = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHSpecification";
            @__ctrl.Text = "Specification";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control122() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtHSpecification() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtHSpecification = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtHSpecification";
            __ctrl.MaxLength = 100;
            __ctrl.CssClass = "form-control";
            __ctrl.ReadOnly = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control123() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class='col-md-6'>\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHYear() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHYear = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHYear";
            @__ctrl.Text = "Year";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control124() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtHYear() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtHYear = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtHYear";
            __ctrl.MaxLength = 10;
            __ctrl.CssClass = "form-control";
            __ctrl.ReadOnly = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control125() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                            </div>\r\n                            <div class='row'>\r\n                                <div class='col-md-6'>\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHPercentage() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHPercentage = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHPercentage";
            @__ctrl.Text = "Percentage";
            @__ctrl.Attributes["for"] = "exampleInputEmail1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control126() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtHPercentage() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtHPercentage = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtHPercentage";
            __ctrl.MaxLength = 3;
            @__ctrl.Attributes["onkeypress"] = "return OnlyNumber();";
            __ctrl.CssClass = "form-control";
            __ctrl.ReadOnly = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control127() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                </div>\r\n                                <div class='col-md-6'>\r\n                                    ";
            return @__ctrl;
        }
    }
}
