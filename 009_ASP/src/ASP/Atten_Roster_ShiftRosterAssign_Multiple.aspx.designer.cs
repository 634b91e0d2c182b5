namespace ASP
{


    public partial class atten_roster_rosterassign_aspx : global::Atten_Roster_RosterAssign, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control153()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDetail";
            @__ctrl.CssClass = "detailCheckbox chkSelectChild";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control154()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control151(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control152();
            global::System.Web.UI.IParserAccessor @_parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @_parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control153();
            @_parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control154();
            @_parser.AddParsedSubObject(@__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control156()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control157()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkHeader";
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control158()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control155(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control156();
            global::System.Web.UI.IParserAccessor @_parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @_parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control157();
            @_parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control158();
            @_parser.AddParsedSubObject(@__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control150()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control151), null);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control155));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control159()
        {
            System.Web.UI.WebControls.BoundField @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_code";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control160()
        {
            System.Web.UI.WebControls.BoundField @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_name";
            @__ctrl.HeaderText = "Employee Name";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control161()
        {
            System.Web.UI.WebControls.BoundField @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_t_code";
            @__ctrl.HeaderText = "Emp Code";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control162()
        {
            System.Web.UI.WebControls.BoundField @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "design";
            @__ctrl.HeaderText = "Designation";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control163()
        {
            System.Web.UI.WebControls.BoundField @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "branch";
            @__ctrl.HeaderText = "Branch";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control167()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "input1 clsAllocDt";
            @__ctrl.ID = "txtAllocationDt";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(85, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control169()
        {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "imagebtn1";
            @__ctrl.ImageUrl = "../../Images/dates.gif";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border: 0; vertical-align: middle; height: 15px; width: 18px");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control170()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control171()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control172()
        {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtAllocationDt_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtAllocationDt";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control173()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control165(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control166();
            global::System.Web.UI.IParserAccessor @_parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @_parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control167();
            @_parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control168();
            @_parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.__BuildControl__control169();
            @_parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control170();
            @_parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control171();
            @_parser.AddParsedSubObject(@__ctrl6);
            global::AjaxControlToolkit.CalendarExtender @__ctrl7;
            @__ctrl7 = this.__BuildControl__control172();
            @_parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control173();
            @_parser.AddParsedSubObject(@__ctrl8);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control175()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control176()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Shift Allocation Date";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control177()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control174(global::System.Web.UI.Control __ctrl)
        {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control175();
            global::System.Web.UI.IParserAccessor @_parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @_parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control176();
            @_parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control177();
            @_parser.AddParsedSubObject(@__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control164()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control165), null);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control174));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control149(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl)
        {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control150();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control159();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control160();
            __ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control161();
            __ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control162();
            __ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control163();
            __ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control164();
            __ctrl.Add(@__ctrl7);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control178(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.BackColor = global::System.Drawing.Color.White;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control179(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "tablerow";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control180(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control181(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.BackColor = global::System.Drawing.Color.White;
            __ctrl.CssClass = "Cust-Pager";
            __ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control182(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = global::System.Drawing.Color.White;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView __BuildControldgvEmployees()
        {
            System.Web.UI.WebControls.GridView @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.dgvEmployees = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "dgvEmployees";
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px " +
                    "solid; border-bottom: #cccccc 1px solid");
            @__ctrl.PageSize = 25;
            @__ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control149(@__ctrl.Columns);
            this.__BuildControl__control178(@__ctrl.FooterStyle);
            this.__BuildControl__control179(@__ctrl.RowStyle);
            this.__BuildControl__control180(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control181(@__ctrl.PagerStyle);
            this.__BuildControl__control182(@__ctrl.HeaderStyle);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.dgvEmployees_RowDataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.dgvEmployees_PageIndexChanged);
            @__ctrl.DataBound += new System.EventHandler(this.dgvEmployees_DataBound);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control183()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2()
        {
            System.Web.UI.WebControls.SqlDataSource @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control184()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td>Note:
                                                                                ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSaveInfo2()
        {
            System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSaveInfo2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblSaveInfo2";
            @__ctrl.Font.Italic = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: #006699;");
            @__ctrl.Text = "Please Assign Roster for the Selected Employees before you change PAGE";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control185()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td style=""height: 10px""></td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td>
                                                                                <table>
                                                                                    <tr>
                                                                                        <td>
                                                                                            ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1()
        {
            System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Roster Name *";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control186()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtRosterNameMulti()
        {
            System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtRosterNameMulti = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtRosterNameMulti";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(310, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control187()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            <a href=""javascript:openSearch('hdnRosterId','txtHFld','RosterMaster')"">
                                                                                                <img id=""Img10"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                                                                    width=""16"" height=""16"" />
                                                                                            </a>
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAssign()
        {
            System.Web.UI.WebControls.Button @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAssign = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnAssign";
            @__ctrl.Text = "Assign";
            @__ctrl.OnClientClick = "return ValidateRoaster();";
            @__ctrl.Click += new System.EventHandler(this.btnAssign_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control188()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAllocationDate()
        {
            System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAllocationDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.Text = "Shift Allocation Date";
            @__ctrl.ID = "lblAllocationDate";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control189()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAllocationDate()
        {
            System.Web.UI.WebControls.TextBox @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAllocationDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtAllocationDate";
            @__ctrl.MaxLength = 9;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control190()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton4()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ImageButton4";
            @__ctrl.ImageUrl = "../../Images/dates.gif";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border: 0; vertical-align: middle; height: 15px; width: 18px");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control191()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control192()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender4()
        {
            AjaxControlToolkit.CalendarExtender @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "CalendarExtender4";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtAllocationDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "ImageButton4";
            return @__ctrl;
        }
    }
}
