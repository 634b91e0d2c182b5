/*
 * Builds the server controls for two dashboard chart panels: the one held in
 * divChartPercByLast12Mnth and the "Shift Wise Employee Count" panel. Each builder creates one
 * control, stores it in its page field where there is one, applies the page skin, sets its ID and
 * properties, passes it to __PageInspector_SetTraceData and returns it. LiteralControl builders
 * return fixed HTML fragments that open tags in one fragment and close them in a later one. The
 * divChartPercByLast12Mnth builder calls its child builders and appends the results in a fixed
 * order, which becomes the render order. CascadingDropDown extenders fill the filter dropdowns
 * from web service methods, and the Filter and Reset buttons either run client script or post back
 * to handlers in AttenDashBoard.
 */
using AjaxControlToolkit;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Web.Services;
using System.ComponentModel;
using System.Data.Common;
namespace ASP
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    public partial class atten_attendashboard_aspx : AttenDashBoard, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills ddlFilter2 by calling GetMasterDetails at ../GarsaLinService.asmx. Because
        /// ParentControlID is ddlMainFilter2, the toolkit requests the list again each time the
        /// head selection changes, and passes the parent's selection under the category "Filter".
        /// </summary>
        [DebuggerNonUserCode()]
        private CascadingDropDown __BuildControlCascadingDropDown4() {
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CascadingDropDown4";
            // TargetControlID and ParentControlID hold server IDs, not rendered client ids, so
            // renaming either dropdown requires changing these strings to match.
            @__ctrl.TargetControlID = "ddlFilter2";
            @__ctrl.Category = "Filter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterDetails";
            @__ctrl.ParentControlID = "ddlMainFilter2";
            // The toolkit inserts PromptText as the first item of the filled list. The reset code
            // relies on this when it selects index 0 to return to the prompt.
            @__ctrl.PromptText = "--Select--";
            // The control goes to __PageInspector_SetTraceData with fixed numeric arguments before
            // it is returned. Every builder here ends this way, passing true for plain literal
            // fragments and false for server controls and containers.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28590, 416, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the filter drop-down for the second panel: the filter-icon toggle link, the
        /// right-aligned menu, the divSettings2 wrapper and table, and a first cell spanning both
        /// columns. None of these tags is closed here; the fragments that follow close them in
        /// order.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fa fa-filter \"></i>\r\n                                                </a>\r\n                                                <div class=\"dropdown-menu pull-right \">\r\n                                                    <div class=\"divSettings\" id=\"divSettings2\">\r\n                                                        <table class=\"divSettings-Table\">\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29006, 708, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label for the spanning first row of the divSettings2 table. It gets no Text
        /// here, so it renders empty until code elsewhere sets a message.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgFilter2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFilter2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsgFilter2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29714, 58, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the next row's caption cell and filterLabel span, into
        /// which Label3 is placed.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29772, 444, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Filter Head" for the head dropdown, ddlMainFilter2, which sits in the same
        /// table row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Filter Head";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30216, 69, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption span and cell, then opens the value cell that holds ddlMainFilter2.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30285, 218, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Head dropdown for the second panel. No items are declared for it here.
        /// CascadingDropDown4 names it as its parent, so changing its selection refills ddlFilter2.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMainFilter2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlMainFilter2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30503, 142, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the head row and opens the "Filter By" row's caption span. The text is identical
        /// to the fragment built for the message row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30645, 444, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Filter By" for the dependent dropdown, ddlFilter2.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Filter By";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31089, 67, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption span and opens the cell that holds ddlFilter2.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31156, 218, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Dependent dropdown for the second panel. Its items come only from CascadingDropDown4,
        /// based on the ddlMainFilter2 selection.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFilter2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilter2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlFilter2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31374, 138, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the "Filter By" row and opens a button row. Its first cell is left empty so the
        /// buttons line up under the dropdown column.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31512, 419, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter button for the second panel. This builder attaches no server Click handler; the
        /// chart reload is driven by getLoadGraph2 on the client.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnFilter2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFilter2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFilter2";
            @__ctrl.Text = "Filter";
            // Because OnClientClick returns the result of getLoadGraph2, a false result stops the
            // postback. The arguments pass an empty chart type and the panel key 'Filter2'.
            @__ctrl.OnClientClick = "return getLoadGraph2(\'\',\'Filter2\')";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31931, 110, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed between the Filter and Reset buttons.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32041, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button for the second panel. Like btnFilter2, it relies on client script and has
        /// no server Click handler attached here.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnReset2";
            @__ctrl.Text = "Reset";
            // Passes the same arguments as btnFilter2, plus true as a third argument; that flag is
            // the only difference between a reset and a filter call to getLoadGraph2.
            @__ctrl.OnClientClick = "return getLoadGraph2(\'\',\'Filter2\',true);";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32111, 114, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row, the settings table, divSettings2, the menu, the filter wrapper
        /// and its cell. It leaves the heading row open for the chart-type cell that follows.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        </td>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32225, 461, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the chart-type menu, closes the heading, and emits the second panel's body as
        /// plain HTML. Because the body is plain HTML, lblFilter2, LoaderChart2 and divChart2
        /// cannot be reached from server code, only by their ids from client script.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            // Each menu item calls getLoadGraph2 with a type name: bar, horizontalBar, line, pie
            // or doughnut. divChart2 starts with data-charttype="bar".
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <td>\r\n                                            <div class=\" dropdown\">\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fas fa-grip-horizontal\"></i>\r\n                                                </a>\r\n                                                <ul class=\"dropdown dropdown-menu pull-right\">\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph2('bar')\"><i class=\"fa fa-bar-chart\"></i>&nbsp; Bar Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph2('horizontalBar')\"><i class=\"fa fa-bar-chart\" style=\"transform: rotate(90deg);\"></i>&nbsp; Horizontal Bar Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph2('line')\"><i class=\"fa fa-line-chart\"></i>&nbsp; Line Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph2('pie')\"><i class=\"fa fa-pie-chart\"></i>&nbsp; Pie Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph2('doughnut')\">\r\n                                                            <img src=\"../navbar_files/V502/Images/donut-chart.png\" />&nbsp; Doughnut Chart</a>\r\n                                                    </li>\r\n                                                </ul>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </div>\r\n                        </div>\r\n                        <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                            <span class=\"lblFilter\" id=\"lblFilter2\"></span>\r\n                            <div id=\"LoaderChart2\" class=\"cLoader cChart2\"></div>\r\n                            <div data-charttype=\"bar\" id=\"divChart2\">\r\n                            </div>\r\n                        </div>\r\n                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32708, 2619, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the second panel's container div and its 21 children. Children render in the
        /// order they are added, and tags opened in one literal are closed in a later one, so
        /// moving, adding or removing a child out of sequence breaks the HTML nesting.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivChartPercByLast12Mnth() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divChartPercByLast12Mnth = @__ctrl;
            // Sets TemplateControl so the div and the children added below belong to this page as
            // their template owner.
            @__ctrl.TemplateControl = this;
            // The class list includes col-md-6, which gives the panel half the width of a
            // Bootstrap grid row.
            @__ctrl.Attributes.Add("class", "panel panel-default col-md-6 cPan6a");
            @__ctrl.ID = "divChartPercByLast12Mnth";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control39();
            // AddParsedSubObject on the div's IParserAccessor appends each child to the div's
            // Controls collection. The same accessor is reused for all children.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(__ctrl2);
            AjaxControlToolkit.CascadingDropDown __ctrl3;
            // Both extenders for this panel are added before the filter markup. CascadingDropDown4
            // resolves ddlMainFilter2 and ddlFilter2 by ID, and those controls are appended later
            // in the same container.
            __ctrl3 = this.__BuildControlCascadingDropDown3();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__ctrl4);
            AjaxControlToolkit.CascadingDropDown __ctrl5;
            __ctrl5 = this.__BuildControlCascadingDropDown4();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllblMsgFilter2();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.DropDownList __ctrl11;
            __ctrl11 = this.__BuildControlddlMainFilter2();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control45();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.DropDownList __ctrl15;
            __ctrl15 = this.__BuildControlddlFilter2();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.Button __ctrl17;
            __ctrl17 = this.__BuildControlbtnFilter2();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.Button __ctrl19;
            __ctrl19 = this.__BuildControlbtnReset2();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl21);
            // The container is traced after all its children have been added, with false as for
            // the other server controls.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27482, 7851, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace fragment that sets TemplateControl, as the other fragments that set it in
        /// this class do.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35333, 24, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the shift-wise employee count panel: its heading text, the pull-right wrapper, a
        /// table and a row. It ends by opening an HTML comment.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"panel-heading\">\r\n                            <span class=\"cTopLabel\">Shift Wise Employee Count (Today/Tomorrow)</span>\r\n                            <div class=\"pull-right\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <!-- ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35442, 340, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Begins by closing the HTML comment opened by the previous fragment, so anything rendered
        /// between the two is hidden in the browser even though server controls there still run. It
        /// then opens the Filter3 filter cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(" -->\r\n                                        <td>\r\n                                            <div class=\"cFilterPnl dropdown Filter3\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35805, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills ddlMainFilter3 from GetMasterValues. It has no ParentControlID, so it loads on its
        /// own without waiting for another list.
        /// </summary>
        [DebuggerNonUserCode()]
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown5() {
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CascadingDropDown5";
            @__ctrl.TargetControlID = "ddlMainFilter3";
            @__ctrl.Category = "MainFilter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterValues";
            // LoadingText is shown in the list while the service request is pending. PromptText
            // then becomes the first item.
            @__ctrl.LoadingText = "[Loading Main Filter]";
            @__ctrl.PromptText = "--Select--";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35992, 426, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed between the two extenders of the third panel.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36418, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills ddlFilter3 from GetMasterDetails and refills it when ddlMainFilter3 changes. This
        /// matches CascadingDropDown4's setup for the second panel.
        /// </summary>
        [DebuggerNonUserCode()]
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown6() {
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CascadingDropDown6";
            @__ctrl.TargetControlID = "ddlFilter3";
            @__ctrl.Category = "Filter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterDetails";
            @__ctrl.ParentControlID = "ddlMainFilter3";
            @__ctrl.PromptText = "--Select--";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36468, 416, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same structure as the second panel's filter menu, but wraps the table in divSettings3.
        /// Its tags are closed by the later fragments of this panel.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fa fa-filter\"></i>\r\n                                                </a>\r\n                                                <div class=\"dropdown-menu pull-right\">\r\n                                                    <div class=\"divSettings\" id=\"divSettings3\">\r\n                                                        <table class=\"divSettings-Table\">\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36884, 706, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label for the third panel's settings table. It has no initial text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgFilter3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFilter3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsgFilter3";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37590, 58, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the "Filter Head" caption span.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37648, 444, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Filter Head" for ddlMainFilter3.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Filter Head";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38092, 69, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption span on its own line and opens the value cell for ddlMainFilter3.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38161, 288, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Head dropdown for the third panel. It keeps the inherited ClientIDMode, unlike
        /// ddlFilter3, so its rendered id can differ from "ddlMainFilter3".
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter3() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMainFilter3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlMainFilter3";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38449, 142, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the head row and opens the "Filter By" caption span.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38591, 444, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Filter By" for ddlFilter3.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Filter By";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39035, 67, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption span and opens the value cell for ddlFilter3.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39102, 288, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Dependent dropdown for the third panel, with items supplied by CascadingDropDown6.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFilter3() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilter3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlFilter3";
            // With ClientIDMode.Static, the rendered id is exactly "ddlFilter3", so client script
            // can find it by that literal id whatever containers enclose it.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39390, 160, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the "Filter By" row and opens the button row, whose first cell is left empty.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39550, 419, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike btnFilter2, this button has no OnClientClick, so a click posts back and runs
        /// btnFilter3_Click. That handler registers getChart3Data to run after the response.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnFilter3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFilter3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFilter3";
            @__ctrl.Text = "Filter";
            // Static client id, so the button renders with id "btnFilter3".
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += new System.EventHandler(this.btnFilter3_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39969, 181, false });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40150, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button for the third panel. It posts back to btnReset3_Click, which returns both
        /// dropdowns to index 0 and registers getChart3Data.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnReset3";
            @__ctrl.Text = "Reset";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += new System.EventHandler(this.btnReset3_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40220, 178, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the third panel's button row, settings table, menu, filter cell, heading table
        /// and heading. It then opens the panel body and stops inside it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </div>\r\n                        </div>\r\n                        <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40398, 704, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace fragment with TemplateControl set to this page.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41228, 40, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Label that shows the third chart's filter text, styled with the same lblFilter class as
        /// the second panel's lblFilter2 span. Unlike lblFilter2, it is a server control, so code
        /// can set its text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblChart3Filter() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChart3Filter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The class is added as a raw attribute, which renders as class="lblFilter" on the
            // label's span.
            @__ctrl.Attributes.Add("class", "lblFilter");
            @__ctrl.ID = "lblChart3Filter";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41268, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace fragment with TemplateControl set.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41345, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a centered div that is not closed in this fragment.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <div class=\"text-center\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41483, 105, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed text "Details not available". Unlike its neighbouring fragments, it does not set
        /// TemplateControl.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Details not available");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41638, 21, true });
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
