/*
 * Assembles part of the page's server control tree: the children of View2 and View3, the
 * MultiView1 that holds all three views, the table cell and row around it, and the hidden fields
 * placed after that table. Each builder creates a control, stores it in the page field of the same
 * name, sets its ID and properties, wires any event handler and returns it. Container builders
 * call their children's builders in sequence and pass each result to AddParsedSubObject, so call
 * order is render order. LiteralControl builders return the raw HTML and whitespace that sit
 * between controls in the markup.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using Microsoft.Reporting.WebForms;

namespace ASP
{
    public partial class adm_webperkapr_aspx
    {
        /// <summary>
        /// Builds Panel1 with the pnlPopGrid class and automatic scroll bars, and stores it in the
        /// Panel1 field before any child is built. Its content is GridView2 and SqlDataSource2,
        /// then the four hdnPop controls for employee code, type, type of payment and house let-out
        /// flag, each preceded by a markup fragment.
        /// </summary>
        private Panel __BuildControlPanel1()
        {
            Panel panel = new Panel();
            Panel1 = panel;
            // ApplyStyleSheetSkin applies the page theme's Panel skin before the local values
            // below are set, so the explicit CssClass and ScrollBars override anything the skin
            // sets.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "Panel1";
            panel.CssClass = "pnlPopGrid";
            panel.ScrollBars = ScrollBars.Auto;

            // Going through IParserAccessor adds each child to the panel's Controls collection
            // just as markup parsing would; moving a call changes where that control renders.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control170());
            parser.AddParsedSubObject(__BuildControlGridView2());
            parser.AddParsedSubObject(__BuildControl__control201());
            parser.AddParsedSubObject(__BuildControlSqlDataSource2());
            parser.AddParsedSubObject(__BuildControl__control202());
            parser.AddParsedSubObject(__BuildControlhdnPopEmpCode());
            parser.AddParsedSubObject(__BuildControl__control203());
            parser.AddParsedSubObject(__BuildControlhdnPopType());
            parser.AddParsedSubObject(__BuildControl__control204());
            parser.AddParsedSubObject(__BuildControlhdnPopTypeOfPayment());
            parser.AddParsedSubObject(__BuildControl__control205());
            parser.AddParsedSubObject(__BuildControlhdnPopIsHouseLetOut());
            parser.AddParsedSubObject(__BuildControl__control206());
            return panel;
        }

        private LiteralControl __BuildControl__control207()
        {
            // Markup that closes a td, tr, table and div opened earlier in the page's markup; the
            // text must stay balanced with those opening tags or the rendered HTML nests wrongly.
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                </div>\r\n                                                ");
        }

        /// <summary>
        /// Builds a button that renders but is never seen, so that ModalPopupExtender1 has a
        /// TargetControlID to bind to while the popup is shown and hidden from page code.
        /// </summary>
        private Button __BuildControlhiddenTargetControlForModalPopup()
        {
            Button button = new Button();
            hiddenTargetControlForModalPopup = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "hiddenTargetControlForModalPopup";
            // Hiding through an inline display:none style instead of Visible = false keeps the
            // button in the rendered output, so the extender can still find its client element.
            button.Attributes["Style"] = "display: none";
            return button;
        }

        private LiteralControl __BuildControl__control208()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Configures ModalPopupExtender1 to show pnlPopUpEmpWebPerk over a page dimmed with the
        /// modalBackground class, dragged by pnlMove and kept in view on window resize and scroll.
        /// The target, popup and drag handle are named by string IDs that are resolved only at run
        /// time, so renaming any of those controls must be matched here.
        /// </summary>
        private ModalPopupExtender __BuildControlModalPopupExtender1()
        {
            ModalPopupExtender extender = new ModalPopupExtender();
            ModalPopupExtender1 = extender;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "ModalPopupExtender1";
            extender.BackgroundCssClass = "modalBackground";
            // BehaviorID gives client script a fixed name for finding this popup's behaviour,
            // independent of the extender's server ID.
            extender.BehaviorID = "programmaticModalPopupBehavior";
            extender.TargetControlID = "hiddenTargetControlForModalPopup";
            extender.PopupDragHandleControlID = "pnlMove";
            extender.RepositionMode = ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            extender.PopupControlID = "pnlPopUpEmpWebPerk";
            return extender;
        }

        private LiteralControl __BuildControl__control209()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }

        /// <summary>
        /// Builds View2, which is second in MultiView1 and so is shown when ActiveViewIndex is 1.
        /// Children are appended in render order: messages and buttons, Pnl1, save and back
        /// controls, the popup header, close image and employee name, the limit detail panel and
        /// Panel1, and finally the hidden target button and ModalPopupExtender1.
        /// </summary>
        private View __BuildControlView2()
        {
            View view = new View();
            View2 = view;
            view.ID = "View2";

            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control70());
            parser.AddParsedSubObject(__BuildControldivnotes());
            parser.AddParsedSubObject(__BuildControl__control74());
            parser.AddParsedSubObject(__BuildControllblErr());
            parser.AddParsedSubObject(__BuildControl__control75());
            parser.AddParsedSubObject(__BuildControllblMsg());
            parser.AddParsedSubObject(__BuildControl__control76());
            parser.AddParsedSubObject(__BuildControlButton1());
            parser.AddParsedSubObject(__BuildControl__control77());
            parser.AddParsedSubObject(__BuildControlButton2());
            parser.AddParsedSubObject(__BuildControl__control78());
            parser.AddParsedSubObject(__BuildControllblRecords());
            parser.AddParsedSubObject(__BuildControl__control79());
            parser.AddParsedSubObject(__BuildControlPnl1());
            parser.AddParsedSubObject(__BuildControl__control153());
            parser.AddParsedSubObject(__BuildControlbtnSave());
            parser.AddParsedSubObject(__BuildControl__control154());
            parser.AddParsedSubObject(__BuildControlbtnBack());
            parser.AddParsedSubObject(__BuildControl__control155());
            parser.AddParsedSubObject(__BuildControllblErrBottom());
            parser.AddParsedSubObject(__BuildControl__control156());
            parser.AddParsedSubObject(__BuildControllblPopUpHeader());
            parser.AddParsedSubObject(__BuildControl__control157());
            parser.AddParsedSubObject(__BuildControlimgClose());
            parser.AddParsedSubObject(__BuildControl__control158());
            parser.AddParsedSubObject(__BuildControllblEmpName());
            parser.AddParsedSubObject(__BuildControl__control159());
            parser.AddParsedSubObject(__BuildControlchkShowAllDec());
            parser.AddParsedSubObject(__BuildControl__control160());
            parser.AddParsedSubObject(__BuildControlpnlLimitDetail());
            parser.AddParsedSubObject(__BuildControl__control169());
            parser.AddParsedSubObject(__BuildControlPanel1());
            parser.AddParsedSubObject(__BuildControl__control207());
            parser.AddParsedSubObject(__BuildControlhiddenTargetControlForModalPopup());
            parser.AddParsedSubObject(__BuildControl__control208());
            parser.AddParsedSubObject(__BuildControlModalPopupExtender1());
            parser.AddParsedSubObject(__BuildControl__control209());
            return view;
        }

        private LiteralControl __BuildControl__control210()
        {
            return new LiteralControl("\r\n                                ");
        }

        private LiteralControl __BuildControl__control211()
        {
            return new LiteralControl("\r\n                                    <table class=\"tableFullWidth\">\r\n                                        <tr>\r\n                                            <td class=\"tdAlignRight\">\r\n                                                ");
        }

        /// <summary>
        /// Builds the Back to Selection button; its Click handler, btnBackFromReport_Click, sets
        /// MultiView1 back to the first view.
        /// </summary>
        private Button __BuildControlbtnBackFromReport()
        {
            Button button = new Button();
            btnBackFromReport = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnBackFromReport";
            button.Text = "Back to Selection";
            button.Click += btnBackFromReport_Click;
            return button;
        }

        private LiteralControl __BuildControl__control212()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Creates ReportViewer1 at full width and 600 pixels high. The report path, processing
        /// mode and parameters are not set here; FnLoadRdl sets them when the report view is
        /// opened.
        /// </summary>
        private ReportViewer __BuildControlReportViewer1()
        {
            ReportViewer viewer = new ReportViewer();
            ReportViewer1 = viewer;
            viewer.ApplyStyleSheetSkin(this);
            viewer.ID = "ReportViewer1";
            viewer.Width = Unit.Percentage(100);
            viewer.Height = Unit.Pixel(600);
            return viewer;
        }

        private LiteralControl __BuildControl__control213()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }

        /// <summary>
        /// Builds View3, third in MultiView1 and shown at index 2. It holds only the back button
        /// above ReportViewer1, in a two-row table.
        /// </summary>
        private View __BuildControlView3()
        {
            View view = new View();
            View3 = view;
            view.ID = "View3";

            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control211());
            parser.AddParsedSubObject(__BuildControlbtnBackFromReport());
            parser.AddParsedSubObject(__BuildControl__control212());
            parser.AddParsedSubObject(__BuildControlReportViewer1());
            parser.AddParsedSubObject(__BuildControl__control213());
            return view;
        }

        private LiteralControl __BuildControl__control214()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// Builds MultiView1 with View1, View2 and View3 in that order. Only View children count as
        /// views, so the literals between them do not shift the indices 0, 1 and 2 that the
        /// handlers use.
        /// </summary>
        private MultiView __BuildControlMultiView1()
        {
            MultiView multiView = new MultiView();
            MultiView1 = multiView;
            multiView.ID = "MultiView1";

            IParserAccessor parser = multiView;
            parser.AddParsedSubObject(__BuildControl__control18());
            parser.AddParsedSubObject(__BuildControlView1());
            parser.AddParsedSubObject(__BuildControl__control69());
            parser.AddParsedSubObject(__BuildControlView2());
            parser.AddParsedSubObject(__BuildControl__control210());
            parser.AddParsedSubObject(__BuildControlView3());
            parser.AddParsedSubObject(__BuildControl__control214());
            // The handler is attached after the views are added; MultiView1_ActiveViewChanged
            // reads ActiveViewIndex to show or hide btnShow and btnBackFromReport.
            multiView.ActiveViewChanged += MultiView1_ActiveViewChanged;
            return multiView;
        }

        private LiteralControl __BuildControl__control215()
        {
            return new LiteralControl("\r\n                        ");
        }

        /// <summary>
        /// Builds the single cell that hosts MultiView1, with an inline style that sets its left
        /// padding to zero.
        /// </summary>
        private HtmlTableCell __BuildControl__control16()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "padding-left: 0px";

            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control17());
            parser.AddParsedSubObject(__BuildControlMultiView1());
            parser.AddParsedSubObject(__BuildControl__control215());
            return cell;
        }

        /// <summary>
        /// Adds the one MultiView cell to the collection it is given; the row builder passes its
        /// own Cells collection, so the row is filled in place.
        /// </summary>
        private void __BuildControl__control15(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control16());
        }

        private HtmlTableRow __BuildControl__control14()
        {
            HtmlTableRow row = new HtmlTableRow();
            __BuildControl__control15(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control219()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// Hidden field that Page_Load fills with the current date as dd-MM-yyyy on the first
        /// request.
        /// </summary>
        private HiddenField __BuildControlhdnCboVal()
        {
            HiddenField field = new HiddenField();
            hdnCboVal = field;
            field.ID = "hdnCboVal";
            return field;
        }

        private LiteralControl __BuildControl__control220()
        {
            return new LiteralControl("\r\n                            ");
        }

        private HiddenField __BuildControltxtHFld()
        {
            HiddenField field = new HiddenField();
            txtHFld = field;
            field.ID = "txtHFld";
            return field;
        }

        private LiteralControl __BuildControl__control221()
        {
            return new LiteralControl("\r\n                            ");
        }

        private HiddenField __BuildControlhdnFilterCond()
        {
            HiddenField field = new HiddenField();
            hdnFilterCond = field;
            field.ID = "hdnFilterCond";
            return field;
        }

        private LiteralControl __BuildControl__control222()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// Hidden field for the grade selection; HdnGrade_ValueChanged splits its value on ';' and
        /// puts the second part into txtEmp. The branch, department, division, unit, category,
        /// group and employee fields below follow the same pattern, each wired to its own
        /// ValueChanged handler.
        /// </summary>
        private HiddenField __BuildControlHdnGrade()
        {
            HiddenField field = new HiddenField();
            HdnGrade = field;
            field.ID = "HdnGrade";
            // ValueChanged is raised during a postback only when the posted value differs from the
            // value the field held before, so the handler runs after client script has changed the
            // field, not on every request.
            field.ValueChanged += HdnGrade_ValueChanged;
            return field;
        }

        private LiteralControl __BuildControl__control223()
        {
            return new LiteralControl("\r\n                            ");
        }

        private HiddenField __BuildControlHdnBranch()
        {
            HiddenField field = new HiddenField();
            HdnBranch = field;
            field.ID = "HdnBranch";
            field.ValueChanged += HdnBranch_ValueChanged;
            return field;
        }

        private LiteralControl __BuildControl__control224()
        {
            return new LiteralControl("\r\n                            ");
        }

        private HiddenField __BuildControlHdnDept()
        {
            HiddenField field = new HiddenField();
            HdnDept = field;
            field.ID = "HdnDept";
            field.ValueChanged += HdnDept_ValueChanged;
            return field;
        }

        private LiteralControl __BuildControl__control225()
        {
            return new LiteralControl("\r\n                            ");
        }

        private HiddenField __BuildControlHdnDivision()
        {
            HiddenField field = new HiddenField();
            HdnDivision = field;
            field.ID = "HdnDivision";
            field.ValueChanged += HdnDivision_ValueChanged;
            return field;
        }

        private LiteralControl __BuildControl__control226()
        {
            return new LiteralControl("\r\n                            ");
        }

        private HiddenField __BuildControlHdnUnit()
        {
            HiddenField field = new HiddenField();
            HdnUnit = field;
            field.ID = "HdnUnit";
            field.ValueChanged += HdnUnit_ValueChanged;
            return field;
        }

        private LiteralControl __BuildControl__control227()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// hdnFill has no ValueChanged handler, so changes to it are seen only when page code reads
        /// the value.
        /// </summary>
        private HiddenField __BuildControlhdnFill()
        {
            HiddenField field = new HiddenField();
            hdnFill = field;
            field.ID = "hdnFill";
            return field;
        }

        private LiteralControl __BuildControl__control228()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// Category field; besides filling txtcatg, HdnCategory_ValueChanged clears GrdDynPerkApp
        /// so rows from another category are not left on screen.
        /// </summary>
        private HiddenField __BuildControlHdnCategory()
        {
            HiddenField field = new HiddenField();
            HdnCategory = field;
            field.ID = "HdnCategory";
            field.ValueChanged += HdnCategory_ValueChanged;
            return field;
        }

        private LiteralControl __BuildControl__control229()
        {
            return new LiteralControl("\r\n                            ");
        }

        private HiddenField __BuildControlHdnGroup()
        {
            HiddenField field = new HiddenField();
            HdnGroup = field;
            field.ID = "HdnGroup";
            field.ValueChanged += HdnGroup_ValueChanged;
            return field;
        }

        private LiteralControl __BuildControl__control230()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// Employee field. FnLoadWebPerkApr uses its value as the code filter when hdnCallFrm names
        /// no other scope, and UpdatePendingBucketCount always uses it.
        /// </summary>
        private HiddenField __BuildControlHdnEmp()
        {
            HiddenField field = new HiddenField();
            HdnEmp = field;
            field.ID = "HdnEmp";
            field.ValueChanged += HdnEmp_ValueChanged;
            return field;
        }

        private LiteralControl __BuildControl__control231()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// Scope indicator that FnLoadWebPerkApr reads to pick which hidden selection field
        /// supplies the code filter; it has no handler of its own.
        /// </summary>
        private HiddenField __BuildControlhdnCallFrm()
        {
            HiddenField field = new HiddenField();
            hdnCallFrm = field;
            field.ID = "hdnCallFrm";
            return field;
        }
    }
}
