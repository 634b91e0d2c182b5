namespace ASP
{


    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLWPFutureDays()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLWPFutureDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ID = "txtLWPFutureDays";
            @__ctrl.Attributes.Add("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(28D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 339404, 274, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1114()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 339678, 94, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1115()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 340243, 1, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator179()
        {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator179 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.ID = "CompareValidator179";
            @__ctrl.ControlToValidate = "txtLWPFutureDays";
            @__ctrl.ErrorMessage = "LWP Future days Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";

            global::System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control1115();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parser1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 339772, 495, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1116()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 340267, 94, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1117()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 340644, 1, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator87()
        {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator87 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.ID = "RequiredFieldValidator87";
            @__ctrl.ControlToValidate = "txtLWPFutureDays";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* LWP Future days can not be blank.";

            global::System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control1117();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parser1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 340361, 313, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1118()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 340674, 283, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLWPNegBal()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLWPNegBal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ID = "txtLWPNegBal";
            @__ctrl.Attributes.Add("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(28D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(172, 172, 172);
            @__ctrl.Enabled = false;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 340957, 403, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1119()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 341360, 94, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1120()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 341918, 1, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator180()
        {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator180 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.ID = "CompareValidator180";
            @__ctrl.ControlToValidate = "txtLWPNegBal";
            @__ctrl.ErrorMessage = "LWP Neg. bal Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";

            global::System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control1120();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parser1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 341454, 488, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1121()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 341942, 94, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1122()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 342312, 1, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator88()
        {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator88 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.ID = "RequiredFieldValidator88";
            @__ctrl.ControlToValidate = "txtLWPNegBal";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* LWP Neg. bal can not be blank.";

            global::System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control1122();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parser1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 342036, 306, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1123()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 342342, 283, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLWPContAllow()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLWPContAllow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ID = "txtLWPContAllow";
            @__ctrl.Attributes.Add("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(28D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(172, 172, 172);
            @__ctrl.Enabled = false;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 342625, 406, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1124()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 343031, 94, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkIsLWPContAllow()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkIsLWPContAllow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.ID = "chkIsLWPContAllow";
            @__ctrl.Enabled = false;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 343125, 70, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1125()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 343195, 94, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1126()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 343760, 1, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator181()
        {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator181 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.ID = "CompareValidator181";
            @__ctrl.ControlToValidate = "txtLWPContAllow";
            @__ctrl.ErrorMessage = "LWP Cont. absent Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";

            global::System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control1126();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parser1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 343289, 495, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1127()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 343784, 94, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1128()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 344161, 1, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator89()
        {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator89 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.ID = "RequiredFieldValidator89";
            @__ctrl.ControlToValidate = "txtLWPContAllow";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* LWP Cont. absent can not be blank.";

            global::System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control1128();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parser1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 343878, 313, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1129()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td style=""display: none"">
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 344191, 305, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLWPWtg()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLWPWtg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ID = "txtLWPWtg";
            @__ctrl.Attributes.Add("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(28D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 344496, 267, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1130()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 344763, 94, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1131()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 345313, 1, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator182()
        {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator182 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.ID = "CompareValidator182";
            @__ctrl.ControlToValidate = "txtLWPWtg";
            @__ctrl.ErrorMessage = "LWP Wtg Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";

            global::System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control1131();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parser1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 344857, 480, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1132()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 345337, 94, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1133()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 345699, 1, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator90()
        {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator90 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.ID = "RequiredFieldValidator90";
            @__ctrl.ControlToValidate = "txtLWPWtg";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* LWP Wtg can not be blank.";

            global::System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control1133();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parser1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 345431, 298, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1134()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td style=""display: none"">
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 345729, 305, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLWPWtgforDay()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLWPWtgforDay = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ID = "txtLWPWtgforDay";
            @__ctrl.Attributes.Add("Style", "text-align: right");
            @__ctrl.MaxLength = 5;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(28D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 346034, 273, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1135()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 346307, 94, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1136()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 346871, 1, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator183()
        {
            global::System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator183 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.ID = "CompareValidator183";
            @__ctrl.ControlToValidate = "txtLWPWtgforDay";
            @__ctrl.ErrorMessage = "LWP Wtg for Day Value should be zero or greater !";
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "Invalid Value !";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ValueToCompare = "0";

            global::System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control1136();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parser1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 346401, 494, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1137()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 346895, 94, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1138()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("*");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 347271, 1, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator91()
        {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator91 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.ID = "RequiredFieldValidator91";
            @__ctrl.ControlToValidate = "txtLWPWtgforDay";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.ErrorMessage = "* LWP Wtg for Day can not be blank.";

            global::System.Web.UI.LiteralControl @__parser1 = this.__BuildControl__control1138();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parser1);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 346989, 312, false });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1139()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                </table>
                                                                                ");

            @__ctrl.TemplateControl = this;

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 347301, 358, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control1140()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                    <table width=""100%"" cellspacing=""1px"" style=""border-bottom-width: thin; border-bottom-style: solid; border-bottom-color: lightgray; border-left-width: thin; border-left-style: solid; border-left-color: lightgray; border-right-width: thin; border-right-style: solid; border-right-color: lightgray;"">
                                                                                        <tr style=""height: 30px;"">
                                                                                            <td style=""width: 10%"">
                                                                                                ");

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 347709, 715, true });

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel99()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label99 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));


            @__ctrl.Text = "L1";
            @__ctrl.ID = "Label99";

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 348424, 61, false });

            return @__ctrl;
        }
    }
}
