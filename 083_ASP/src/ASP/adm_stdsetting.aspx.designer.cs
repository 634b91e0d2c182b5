namespace ASP {
    
    
    public partial class adm_stdsetting_aspx : global::StdSetting, global::System.Web.IHttpHandler {
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideDADept() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideDADept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideDADept";
            @__ctrl.Text = "Hide Department Chart";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control994() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideDADesign() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideDADesign = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideDADesign";
            @__ctrl.Text = "Hide Designation Chart";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control995() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideDAGroup() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideDAGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideDAGroup";
            @__ctrl.Text = "Hide Group Chart";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control996() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideDAUnit() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideDAUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideDAUnit";
            @__ctrl.Text = "Hide Unit Chart";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control997() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideDACategory() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideDACategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideDACategory";
            @__ctrl.Text = "Hide Category Chart";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control998() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideDADivision() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideDADivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideDADivision";
            @__ctrl.Text = "Hide Division Chart";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control999() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                            </table>
                            <br />
                            <table width=""100%"">
                                <tr>
                                    <td class=""SpineTDLight"" colspan=""2"">
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel67() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label67 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label67";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Text = "Growth Chart Settings";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1000() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideGrowthChart() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideGrowthChart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideGrowthChart";
            @__ctrl.Text = "Hide Growth Chart";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1001() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                            </table>
                            <br />
                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.View __BuildControlvwHrDash() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.vwHrDash = @__ctrl;
            @__ctrl.ID = "vwHrDash";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control985();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel65();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control986();
            @__ctrl.Controls.Add(__ctrl3);
            global::System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlchkHideWDGender();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control987();
            @__ctrl.Controls.Add(__ctrl5);
            global::System.Web.UI.WebControls.CheckBox __ctrl6;
            __ctrl6 = this.__BuildControlchkHideWDAge();
            @__ctrl.Controls.Add(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control988();
            @__ctrl.Controls.Add(__ctrl7);
            global::System.Web.UI.WebControls.CheckBox __ctrl8;
            __ctrl8 = this.__BuildControlchkHideWDExp();
            @__ctrl.Controls.Add(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control989();
            @__ctrl.Controls.Add(__ctrl9);
            global::System.Web.UI.WebControls.CheckBox __ctrl10;
            __ctrl10 = this.__BuildControlchkHideWDYearwiseExp();
            @__ctrl.Controls.Add(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control990();
            @__ctrl.Controls.Add(__ctrl11);
            global::System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControlLabel66();
            @__ctrl.Controls.Add(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control991();
            @__ctrl.Controls.Add(__ctrl13);
            global::System.Web.UI.WebControls.CheckBox __ctrl14;
            __ctrl14 = this.__BuildControlchkHideDAGrade();
            @__ctrl.Controls.Add(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control992();
            @__ctrl.Controls.Add(__ctrl15);
            global::System.Web.UI.WebControls.CheckBox __ctrl16;
            __ctrl16 = this.__BuildControlchkHideDABranch();
            @__ctrl.Controls.Add(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control993();
            @__ctrl.Controls.Add(__ctrl17);
            global::System.Web.UI.WebControls.CheckBox __ctrl18;
            __ctrl18 = this.__BuildControlchkHideDADept();
            @__ctrl.Controls.Add(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control994();
            @__ctrl.Controls.Add(__ctrl19);
            global::System.Web.UI.WebControls.CheckBox __ctrl20;
            __ctrl20 = this.__BuildControlchkHideDADesign();
            @__ctrl.Controls.Add(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control995();
            @__ctrl.Controls.Add(__ctrl21);
            global::System.Web.UI.WebControls.CheckBox __ctrl22;
            __ctrl22 = this.__BuildControlchkHideDAGroup();
            @__ctrl.Controls.Add(__ctrl22);
            global::System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control996();
            @__ctrl.Controls.Add(__ctrl23);
            global::System.Web.UI.WebControls.CheckBox __ctrl24;
            __ctrl24 = this.__BuildControlchkHideDAUnit();
            @__ctrl.Controls.Add(__ctrl24);
            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control997();
            @__ctrl.Controls.Add(__ctrl25);
            global::System.Web.UI.WebControls.CheckBox __ctrl26;
            __ctrl26 = this.__BuildControlchkHideDACategory();
            @__ctrl.Controls.Add(__ctrl26);
            global::System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control998();
            @__ctrl.Controls.Add(__ctrl27);
            global::System.Web.UI.WebControls.CheckBox __ctrl28;
            __ctrl28 = this.__BuildControlchkHideDADivision();
            @__ctrl.Controls.Add(__ctrl28);
            global::System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control999();
            @__ctrl.Controls.Add(__ctrl29);
            global::System.Web.UI.WebControls.Label __ctrl30;
            __ctrl30 = this.__BuildControlLabel67();
            @__ctrl.Controls.Add(__ctrl30);
            global::System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control1000();
            @__ctrl.Controls.Add(__ctrl31);
            global::System.Web.UI.WebControls.CheckBox __ctrl32;
            __ctrl32 = this.__BuildControlchkHideGrowthChart();
            @__ctrl.Controls.Add(__ctrl32);
            global::System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control1001();
            @__ctrl.Controls.Add(__ctrl33);
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1002() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1003() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            <table width=""100%"">
                                <tr>
                                    <td class=""SpineTDLight"" colspan=""2"">
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel68() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label68 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label68";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Text = "Leave Request Stats Settings";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1004() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideTotPendLeaveAppCount() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideTotPendLeaveAppCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideTotPendLeaveAppCount";
            @__ctrl.Text = "Hide Overall Pending Leave Application Count Stats";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1005() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideCurrMnthPendLeaveAppCount() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideCurrMnthPendLeaveAppCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideCurrMnthPendLeaveAppCount";
            @__ctrl.Text = "Hide Current Month Pending Leave Application Count Stats";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1006() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHidePastMnthPendLeaveAppCount() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHidePastMnthPendLeaveAppCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHidePastMnthPendLeaveAppCount";
            @__ctrl.Text = "Hide Past Month Pending Leave Application Count Stats";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1007() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHidePastMnthLeaveReqCount() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHidePastMnthLeaveReqCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHidePastMnthLeaveReqCount";
            @__ctrl.Text = "Hide Past Month Leave Request Count Stats";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1008() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                            </table>
                            <br />
                            <table width=""100%"">
                                <tr>
                                    <td class=""SpineTDLight"" colspan=""2"">
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel69() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label69 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label69";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Text = "Chart Settings";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1009() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideChartByType() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideChartByType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideChartByType";
            @__ctrl.Text = "Hide Current Year Leave Count By Leave Type Chart";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1010() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideChartByLast12Mnth() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideChartByLast12Mnth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideChartByLast12Mnth";
            @__ctrl.Text = "Hide Comparison of Leave Count for Last 12 Months Chart";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1011() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideChartByLast5Yrs() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideChartByLast5Yrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideChartByLast5Yrs";
            @__ctrl.Text = "Hide Comparison of Leave % for Last 5 Years Chart";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1012() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideChartByTopLeaveTakers() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideChartByTopLeaveTakers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHideChartByTopLeaveTakers";
            @__ctrl.Text = "Hide Top 10 Leave Takers Block";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1013() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                                    </td>
                                </tr>
                            </table>
                            <br />
                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.View __BuildControlvwLeaveDash() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.vwLeaveDash = @__ctrl;
            @__ctrl.ID = "vwLeaveDash";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control1003();
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel68();
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control1004();
            @__ctrl.Controls.Add(__ctrl3);
            global::System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlchkHideTotPendLeaveAppCount();
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control1005();
            @__ctrl.Controls.Add(__ctrl5);
            global::System.Web.UI.WebControls.CheckBox __ctrl6;
            __ctrl6 = this.__BuildControlchkHideCurrMnthPendLeaveAppCount();
            @__ctrl.Controls.Add(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control1006();
            @__ctrl.Controls.Add(__ctrl7);
            global::System.Web.UI.WebControls.CheckBox __ctrl8;
            __ctrl8 = this.__BuildControlchkHidePastMnthPendLeaveAppCount();
            @__ctrl.Controls.Add(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control1007();
            @__ctrl.Controls.Add(__ctrl9);
            global::System.Web.UI.WebControls.CheckBox __ctrl10;
            __ctrl10 = this.__BuildControlchkHidePastMnthLeaveReqCount();
            @__ctrl.Controls.Add(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control1008();
            @__ctrl.Controls.Add(__ctrl11);
            global::System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControlLabel69();
            @__ctrl.Controls.Add(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control1009();
            @__ctrl.Controls.Add(__ctrl13);
            global::System.Web.UI.WebControls.CheckBox __ctrl14;
            __ctrl14 = this.__BuildControlchkHideChartByType();
            @__ctrl.Controls.Add(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control1010();
            @__ctrl.Controls.Add(__ctrl15);
            global::System.Web.UI.WebControls.CheckBox __ctrl16;
            __ctrl16 = this.__BuildControlchkHideChartByLast12Mnth();
            @__ctrl.Controls.Add(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control1011();
            @__ctrl.Controls.Add(__ctrl17);
            global::System.Web.UI.WebControls.CheckBox __ctrl18;
            __ctrl18 = this.__BuildControlchkHideChartByLast5Yrs();
            @__ctrl.Controls.Add(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control1012();
            @__ctrl.Controls.Add(__ctrl19);
            global::System.Web.UI.WebControls.CheckBox __ctrl20;
            __ctrl20 = this.__BuildControlchkHideChartByTopLeaveTakers();
            @__ctrl.Controls.Add(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control1013();
            @__ctrl.Controls.Add(__ctrl21);
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1014() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl __BuildControl__control1015() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = @"
                            <table width=""100%"">
                                <tr>
                                    <td class=""SpineTDLight"" colspan=""2"">
                                        ";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel70() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label70 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label70";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Text = "Swipe/Regularization Request Stats Settings";
            return @__ctrl;
        }
    }
}
