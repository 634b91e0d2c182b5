namespace ASP
{
  public partial class recr_recrdashboard_aspx : global::Recr_RecrDashBoard, System.Web.IHttpHandler
  {
    #region Designer Generated Code

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnTimeToHireYr()
    {
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl();
        #line 67 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.spnTimeToHireYr = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ID = "spnTimeToHireYr";
        @__ctrl.Attributes.Add("class", "cTopLabel");
        #line 67 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        #line default
        #line hidden
        #line 67 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 88330, 67, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control92()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <span></span>\r\n                                        ");
        #line 69 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 88397, 97, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control93()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <div class=\"pull-right\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        <div class=\"cFilterPnl dropdown  Filter2\">\r\n                                                            <a data-toggle=\"dropdown\">\r\n                                                                <i class=\"fa fa-filter \"></i>\r\n                                                            </a>\r\n\r\n                                                            <div class=\"dropdown-menu pull-right\">\r\n                                                                <div class=\"divSettings\" id=\"divSetting2\">\r\n                                                                    <table class=\"divSettings-Table\">\r\n                                                                        <tr>\r\n                                                                            <td colspan=\"2\">\r\n                                                                                ");
        #line 70 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 88509, 1147, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Label __BuildControlLabel6()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        #line 71 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.Label6 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label6";
        #line 71 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89656, 51, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control94()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                <span class=\"filterLabel\">\r\n                                                                                    ");
        #line 74 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89707, 516, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Label __BuildControlLabel13()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        #line 77 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.Label13 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label13";
        @__ctrl.Text = "Year";
        #line 77 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 90223, 63, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control95()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("</span>\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
        #line 80 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 90286, 254, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter2()
    {
        global::System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
        #line 83 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.ddlMainFilter2 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "ddlMainFilter2";
        #line 83 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 90540, 154, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control96()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td></td>\r\n                                                                            <td>\r\n                                                                                ");
        #line 87 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 90694, 491, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control97()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                <input type=\"button\" id=\"btnView2\" name=\"name\" value=\"View\" onclick=\"RecrTimeHireYearly('bar', 'Filter2')\" />\r\n                                                                                <input type=\"button\" name=\"name\" id=\"btnReset2\" value=\"Reset\" onclick=\"RecrTimeHireYearly('bar', 'Filter2', true)\" />\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                    </table>\r\n                                                                </div>\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        <div class=\" dropdown\">\r\n                                                            <a data-toggle=\"dropdown\">\r\n                                                                <i class=\"fas fa-grip-horizontal\"></i>\r\n                                                            </a>\r\n                                                            <ul class=\"dropdown dropdown-menu pull-right\">\r\n                                                                <li>\r\n                                                                    <a onclick=\"RecrTimeHireYearly('bar')\"><i class=\"fa fa-bar-chart\"></i>&nbsp; Bar Chart</a>\r\n                                                                </li>\r\n                                                                <li>\r\n                                                                    <a onclick=\"RecrTimeHireYearly('horizontalBar')\"><i class=\"fa fa-bar-chart\" style=\"transform: rotate(90deg);\"></i>&nbsp; Horizontal Bar Chart</a>\r\n                                                                </li>\r\n                                                                <li>\r\n                                                                    <a onclick=\"RecrTimeHireYearly('line')\"><i class=\"fa fa-line-chart\"></i>&nbsp; Line Chart</a>\r\n                                                                </li>\r\n                                                                <li>\r\n                                                                    <a onclick=\"RecrTimeHireYearly('pie')\"><i class=\"fa fa-pie-chart\"></i>&nbsp; Pie Chart</a>\r\n                                                                </li>\r\n                                                                <li>\r\n                                                                    <a onclick=\"RecrTimeHireYearly('doughnut')\">\r\n                                                                        <img src=\"../navbar_files/V502/Images/donut-chart.png\" />&nbsp; Doughnut Chart</a>\r\n                                                                </li>\r\n                                                            </ul>\r\n                                                        </div>\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </div>\r\n                                    </div>\r\n                                    <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                                        <span class=\"lblFilter\" id=\"lblFilter2\"></span>\r\n                                        <div id=\"LoaderChart2\" class=\"cLoader Chart2\"></div>\r\n                                        <center>\r\n                            <div id=\"divChart2\">\r\n                            </div>\r\n                            </center>\r\n                                    </div>\r\n                                ");
        #line 92 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91502, 4012, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlchart2()
    {
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
        #line 65 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.chart2 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ID = "chart2";
        @__ctrl.Attributes.Add("class", "panel panel-default col-md-6 cPan6");
        #line 65 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        @__ctrl.Attributes.Add("style", "min-height: 152px");
        #line default
        #line hidden

        global::System.Web.UI.LiteralControl __ctrl1;
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        global::System.Web.UI.WebControls.HiddenField __ctrl2;
        global::System.Web.UI.LiteralControl __ctrl3;
        global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
        global::System.Web.UI.LiteralControl __ctrl5;
        global::System.Web.UI.LiteralControl __ctrl6;
        global::System.Web.UI.WebControls.Label __ctrl7;
        global::System.Web.UI.LiteralControl __ctrl8;
        global::System.Web.UI.WebControls.Label __ctrl9;
        global::System.Web.UI.LiteralControl __ctrl10;
        global::System.Web.UI.WebControls.DropDownList __ctrl11;
        global::System.Web.UI.LiteralControl __ctrl12;
        global::System.Web.UI.LiteralControl __ctrl13;
        
        #line 67 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl1 = this.__BuildControl__control90();
      
        #line default
        #line hidden
        #line 69 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl2 = this.__BuildControlhdnchart2();
      
        #line default
        #line hidden
        #line 74 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl3 = this.__BuildControl__control91();
      
        #line default
        #line hidden
        #line 79 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl4 = this.__BuildControlspnTimeToHireYr();
      
        #line default
        #line hidden
        #line 80 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl5 = this.__BuildControl__control92();
      
        #line default
        #line hidden
        #line 84 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl6 = this.__BuildControl__control93();
      
        #line default
        #line hidden
        #line 71 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl7 = this.__BuildControlLabel6();
      
        #line default
        #line hidden
        #line 74 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl8 = this.__BuildControl__control94();
      
        #line default
        #line hidden
        #line 77 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl9 = this.__BuildControlLabel13();
      
        #line default
        #line hidden
        #line 80 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl10 = this.__BuildControl__control95();
      
        #line default
        #line hidden
        #line 83 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl11 = this.__BuildControlddlMainFilter2();
      
        #line default
        #line hidden
        #line 87 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl12 = this.__BuildControl__control96();
      
        #line default
        #line hidden
        #line 92 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl13 = this.__BuildControl__control97();
      
        #line default
        #line hidden

        __parser.AddParsedSubObject(__ctrl1);

        __parser.AddParsedSubObject(__ctrl2);

        __parser.AddParsedSubObject(__ctrl3);

        __parser.AddParsedSubObject(__ctrl4);

        __parser.AddParsedSubObject(__ctrl5);

        __parser.AddParsedSubObject(__ctrl6);

        __parser.AddParsedSubObject(__ctrl7);

        __parser.AddParsedSubObject(__ctrl8);

        __parser.AddParsedSubObject(__ctrl9);

        __parser.AddParsedSubObject(__ctrl10);

        __parser.AddParsedSubObject(__ctrl11);

        __parser.AddParsedSubObject(__ctrl12);

        __parser.AddParsedSubObject(__ctrl13);


        #line 65 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 88035, 7485, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control98()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                ");
        #line 149 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95520, 36, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control99()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
        #line 151 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95657, 38, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnchart3()
    {
        global::System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
        #line 153 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.hdnchart3 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ID = "hdnchart3";
        #line 153 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95695, 49, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control100()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <div class=\"panel-heading\">\r\n                                        ");
        #line 156 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95744, 107, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control101()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
        #line 159 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95930, 42, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnCostToHireMnth()
    {
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl();
        #line 161 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.spnCostToHireMnth = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ID = "spnCostToHireMnth";
        @__ctrl.Attributes.Add("class", "cTopLabel");
        #line 161 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95972, 69, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control102()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <span></span>\r\n                                        ");
        #line 163 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96041, 97, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control103()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <div class=\"pull-right\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        <div class=\"cFilterPnl dropdown  Filter3\">\r\n                                                            <a data-toggle=\"dropdown\">\r\n                                                                <i class=\"fa fa-filter \"></i>\r\n                                                            </a>\r\n\r\n                                                            <div class=\"dropdown-menu pull-right\">\r\n                                                                <div class=\"divSettings\" id=\"divSetting3\">\r\n                                                                    <table class=\"divSettings-Table\">\r\n                                                                        <tr>\r\n                                                                            <td colspan=\"2\">\r\n                                                                                ");
        #line 164 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 96153, 1147, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Label __BuildControlLabel1()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        #line 165 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.Label1 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label1";
        #line 165 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97300, 51, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control104()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                <span class=\"filterLabel\">\r\n                                                                                    ");
        #line 168 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97351, 516, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Label __BuildControlLabel3()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        #line 171 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.Label3 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label3";
        @__ctrl.Text = "Year";
        #line 171 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97867, 62, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control105()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("</span>\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
        #line 174 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 97929, 254, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter3()
    {
        global::System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
        #line 177 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.ddlMainFilter3 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "ddlMainFilter3";
        #line 177 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98183, 154, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control106()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td></td>\r\n                                                                            <td>\r\n                                                                                ");
        #line 181 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 98337, 491, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control107()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                <input type=\"button\" id=\"btnView3\" name=\"name\" value=\"View\" onclick=\"CostHireMonthly('bar', 'Filter3')\" />\r\n                                                                                <input type=\"button\" name=\"name\" id=\"btnReset3\" value=\"Reset\" onclick=\"CostHireMonthly('bar', 'Filter3', true)\" />\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                    </table>\r\n                                                                </div>\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        <div class=\" dropdown\">\r\n                                                            <a data-toggle=\"dropdown\">\r\n                                                                <i class=\"fas fa-grip-horizontal\"></i>\r\n                                                            </a>\r\n                                                            <ul class=\"dropdown dropdown-menu pull-right\">\r\n                                                                <li>\r\n                                                                    <a onclick=\"CostHireMonthly('bar')\"><i class=\"fa fa-bar-chart\"></i>&nbsp; Bar Chart</a>\r\n                                                                </li>\r\n                                                                <li>\r\n                                                                    <a onclick=\"CostHireMonthly('horizontalBar')\"><i class=\"fa fa-bar-chart\" style=\"transform: rotate(90deg);\"></i>&nbsp; Horizontal Bar Chart</a>\r\n                                                                </li>\r\n                                                                <li>\r\n                                                                    <a onclick=\"CostHireMonthly('line')\"><i class=\"fa fa-line-chart\"></i>&nbsp; Line Chart</a>\r\n                                                                </li>\r\n                                                                <li>\r\n                                                                    <a onclick=\"CostHireMonthly('pie')\"><i class=\"fa fa-pie-chart\"></i>&nbsp; Pie Chart</a>\r\n                                                                </li>\r\n                                                                <li>\r\n                                                                    <a onclick=\"CostHireMonthly('doughnut')\">\r\n                                                                        <img src=\"../navbar_files/V502/Images/donut-chart.png\" />&nbsp; Doughnut Chart</a>\r\n                                                                </li>\r\n                                                            </ul>\r\n                                                        </div>\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </div>\r\n                                    </div>\r\n                                    <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                                        <span class=\"lblFilter\" id=\"lblFilter3\"></span>\r\n                                        <div id=\"LoaderChart3\" class=\"cLoader Chart3\"></div>\r\n                                        <center>\r\n                            <div id=\"divChart3\">\r\n                            </div>\r\n                            </center>\r\n                                    </div>\r\n                                ");
        #line 186 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 99138, 3991, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlchart3()
    {
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
        #line 149 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.chart3 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ID = "chart3";
        @__ctrl.Attributes.Add("class", "panel panel-default col-md-6 cPan6");
        #line 149 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        @__ctrl.Attributes.Add("style", "min-height: 152px");
        #line default
        #line hidden

        global::System.Web.UI.LiteralControl __ctrl1;
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        global::System.Web.UI.WebControls.HiddenField __ctrl2;
        global::System.Web.UI.LiteralControl __ctrl3;
        global::System.Web.UI.LiteralControl __ctrl4;
        global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
        global::System.Web.UI.LiteralControl __ctrl6;
        global::System.Web.UI.LiteralControl __ctrl7;
        global::System.Web.UI.WebControls.Label __ctrl8;
        global::System.Web.UI.LiteralControl __ctrl9;
        global::System.Web.UI.WebControls.Label __ctrl10;
        global::System.Web.UI.LiteralControl __ctrl11;
        global::System.Web.UI.WebControls.DropDownList __ctrl12;
        global::System.Web.UI.LiteralControl __ctrl13;
        global::System.Web.UI.LiteralControl __ctrl14;
        
        #line 151 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl1 = this.__BuildControl__control99();
      
        #line default
        #line hidden
        #line 153 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl2 = this.__BuildControlhdnchart3();
      
        #line default
        #line hidden
        #line 156 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl3 = this.__BuildControl__control100();
      
        #line default
        #line hidden
        #line 159 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl4 = this.__BuildControl__control101();
      
        #line default
        #line hidden
        #line 161 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl5 = this.__BuildControlspnCostToHireMnth();
      
        #line default
        #line hidden
        #line 163 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl6 = this.__BuildControl__control102();
      
        #line default
        #line hidden
        #line 164 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl7 = this.__BuildControl__control103();
      
        #line default
        #line hidden
        #line 165 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl8 = this.__BuildControlLabel1();
      
        #line default
        #line hidden
        #line 168 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl9 = this.__BuildControl__control104();
      
        #line default
        #line hidden
        #line 171 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl10 = this.__BuildControlLabel3();
      
        #line default
        #line hidden
        #line 174 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl11 = this.__BuildControl__control105();
      
        #line default
        #line hidden
        #line 177 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl12 = this.__BuildControlddlMainFilter3();
      
        #line default
        #line hidden
        #line 181 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl13 = this.__BuildControl__control106();
      
        #line default
        #line hidden
        #line 186 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __ctrl14 = this.__BuildControl__control107();
      
        #line default
        #line hidden

        __parser.AddParsedSubObject(__ctrl1);

        __parser.AddParsedSubObject(__ctrl2);

        __parser.AddParsedSubObject(__ctrl3);

        __parser.AddParsedSubObject(__ctrl4);

        __parser.AddParsedSubObject(__ctrl5);

        __parser.AddParsedSubObject(__ctrl6);

        __parser.AddParsedSubObject(__ctrl7);

        __parser.AddParsedSubObject(__ctrl8);

        __parser.AddParsedSubObject(__ctrl9);

        __parser.AddParsedSubObject(__ctrl10);

        __parser.AddParsedSubObject(__ctrl11);

        __parser.AddParsedSubObject(__ctrl12);

        __parser.AddParsedSubObject(__ctrl13);

        __parser.AddParsedSubObject(__ctrl14);


        #line 149 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 95556, 7579, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control108()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                ");
        #line 235 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 103135, 36, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control109()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
        #line 237 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 103272, 38, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnchart4()
    {
        global::System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
        #line 239 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.hdnchart4 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ID = "hdnchart4";
        #line 239 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 103310, 49, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control110()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <div class=\"panel-heading\">\r\n                                        ");
        #line 242 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 103359, 107, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnCostToHireYr()
    {
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl();
        #line 245 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.spnCostToHireYr = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ID = "spnCostToHireYr";
        @__ctrl.Attributes.Add("class", "cTopLabel");
        #line 245 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 103466, 67, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control111()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <span></span>\r\n                                        ");
        #line 247 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 103533, 97, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control112()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <div class=\"pull-right\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        <div class=\"cFilterPnl dropdown  Filter4\">\r\n                                                            <a data-toggle=\"dropdown\">\r\n                                                                <i class=\"fa fa-filter \"></i>\r\n                                                            </a>\r\n\r\n                                                            <div class=\"dropdown-menu pull-right\">\r\n                                                                <div class=\"divSettings\" id=\"divSetting4\">\r\n                                                                    <table class=\"divSettings-Table\">\r\n                                                                        <tr>\r\n                                                                            <td colspan=\"2\">\r\n                                                                                ");
        #line 248 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 103645, 1147, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Label __BuildControlLabel4()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        #line 249 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.Label4 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label4";
        #line 249 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 104792, 51, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control113()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                <span class=\"filterLabel\">\r\n                                                                                    ");
        #line 252 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 104843, 516, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.Label __BuildControlLabel5()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        #line 255 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.Label5 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label5";
        @__ctrl.Text = "Year";
        #line 255 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 105359, 62, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control114()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("</span>\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
        #line 258 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 105421, 254, true });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter4()
    {
        global::System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
        #line 261 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        this.ddlMainFilter4 = @__ctrl;
        #line default
        #line hidden
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "ddlMainFilter4";
        #line 261 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 105675, 154, false });
        #line default
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.LiteralControl __BuildControl__control115()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td></td>\r\n                                                                            <td>\r\n                                                                                ");
        #line 265 "..\..\UI\Recr\Recr_RecrDashBoard.aspx"
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 105829, 491, true });
        #line default
        return @__ctrl;
    }
    #endregion
  }
}
