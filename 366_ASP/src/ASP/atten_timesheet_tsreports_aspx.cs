/*
 * Builds one stretch of a web page's control tree: a panel holding two list boxes, two buttons and
 * a check box, then a table cell of hidden fields wrapped in raw HTML table markup. Each builder
 * method creates a single control and, for server controls, stores it in the page field of the
 * same name and sets its ID. Some hidden fields also get a ValueChanged handler. Every builder
 * reports its control through __PageInspector_SetTraceData before returning it. The panel builder
 * shows how results are used: each child is appended to its parent in call order, so that order
 * decides the order of the rendered markup.
 */
namespace ASP {
    using System;
    
    
    public partial class atten_timesheet_tsreports_aspx : global::TSReports, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds pnlGroupBy and fills it with eleven children: text literals alternating with
        /// lstGrpByFields, btnAdd, btnRemove, lstAddGrpByFields and chkDontShowProject. The
        /// DebuggerNonUserCode attribute makes the debugger treat this and the other builders as
        /// non-user code, so stepping passes over them when Just My Code is on. The returned panel
        /// is fully populated, but it is not attached to any parent here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGroupBy() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // The page field is set before any child is built, so page code and the child builders
            // can already reach the panel through pnlGroupBy while it is being filled.
            this.pnlGroupBy = @__ctrl;
            // Applies the page's style sheet theme skin for Panel before the ID and children are
            // set. Any property assigned after this call replaces the value the skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID forms the panel's UniqueID and client id under its naming container. Renaming
            // it changes the rendered id that any script or FindControl lookup relies on.
            @__ctrl.ID = "pnlGroupBy";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control160();
            // Children go in through IParserAccessor.AddParsedSubObject rather than Controls.Add
            // directly. Each call appends to the panel's Controls collection, so the sequence of
            // calls below is the exact render order inside the panel.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal built by __control160 comes first, so its markup renders ahead of the
            // first list box.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.ListBox __ctrl2;
            __ctrl2 = this.__BuildControllstGrpByFields();
            // lstGrpByFields sits between the first two literals. Its position among the children
            // decides where it appears in the panel's HTML.
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control161();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlbtnAdd();
            // btnAdd follows the literal after lstGrpByFields. Together with btnRemove below, it
            // sits between the two list boxes in render order.
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control162();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControlbtnRemove();
            // btnRemove is separated from btnAdd only by the __control162 literal, so the two
            // buttons render next to each other.
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control163();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.ListBox __ctrl8;
            __ctrl8 = this.__BuildControllstAddGrpByFields();
            // lstAddGrpByFields is the second list box, placed after both buttons. Swapping any of
            // these AddParsedSubObject calls reorders the controls on screen.
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control164();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.CheckBox __ctrl10;
            __ctrl10 = this.__BuildControlchkDontShowProject();
            // chkDontShowProject is the last server control in the panel. Only the __control165
            // literal follows it.
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control165();
            __parser.AddParsedSubObject(__ctrl11);
            // A fresh five-slot array is built for each trace call. Slot 0 holds the control,
            // slots 2 and 3 hold two integers, and slot 4 holds a flag. Slot 1 is never assigned,
            // so it stays null.
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 56506;
            __pageInspectorParams[3] = 1755;
            // The flag is false here, as it is for every server control in this class. Every
            // literal builder passes true instead.
            __pageInspectorParams[4] = false;
            // This is reached only after all eleven children have been added, so the panel passed
            // to the trace call already holds its full Controls collection.
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the raw markup that closes the current table cell and row and opens a new row
        /// whose single cell spans two columns. The hidden fields built below render inside that
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl text is written out as-is with no encoding. The td and tr opened here
            // must stay balanced with the closing tags in __control189, or the surrounding table
            // breaks.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "    <tr>\r\n                        <td colspan=\"2\">\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58261;
            __pageInspectorParams[3] = 156;
            // True marks this trace entry as a literal. Compare the false passed by the panel and
            // hidden-field builders.
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtHFld. No ValueChanged handler and no initial Value are set, so its value comes
        /// only from a posted form field or from code that assigns it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // The page field and the ID must match the same control. Page code reads txtHFld
            // through the field, while posted data is matched to the control through the UniqueID
            // derived from the ID.
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58417;
            __pageInspectorParams[3] = 47;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal made of a line break and indentation. It affects only the spacing
        /// in the rendered HTML between txtHFld and HdnSheetMast.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58464;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnSheetMast and subscribes HdnSheetMast_ValueChanged. On a postback, HiddenField
        /// compares the posted value with its current Value and raises ValueChanged only when they
        /// differ. An unchanged value raises nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnSheetMast() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnSheetMast = @__ctrl;
            @__ctrl.ID = "HdnSheetMast";
            // The handler is attached during construction, so it is already in place when postback
            // data is loaded. The event then fires after the page's Load and before postback
            // events such as a button Click.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnSheetMast_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58494;
            __pageInspectorParams[3] = 95;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// This separator between HdnSheetMast and hdnFilterCond has the same text and length as
        /// the other single-line separators. Only its trace integers differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58589;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnFilterCond with no handler. A changed value still updates Value on postback,
        /// but nothing runs automatically; code has to read the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.ID = "hdnFilterCond";
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58619;
            __pageInspectorParams[3] = 53;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal placed before hdnRepType. Removing it changes only the
        /// whitespace in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58672;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnRepType, a plain hidden field with no initial value and no ValueChanged
        /// subscription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRepType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRepType = @__ctrl;
            @__ctrl.ID = "hdnRepType";
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58702;
            __pageInspectorParams[3] = 50;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnRepType and HdnGrade. It keeps each hidden input on its
        /// own line in the page source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58752;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGrade and wires HdnGrade_ValueChanged. As with HdnSheetMast, the handler runs
        /// only on a postback where the submitted value differs from the one restored for the
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58782;
            __pageInspectorParams[3] = 87;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal ahead of HdnBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58869;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnBranch with HdnBranch_ValueChanged attached. If several of these hidden fields
        /// change in one postback, each raises its own ValueChanged during the same postback-data
        /// phase.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58899;
            __pageInspectorParams[3] = 89;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Line-break-and-indent literal between HdnBranch and HdnDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 58988;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnDept and subscribes HdnDept_ValueChanged, following the same pattern as the
        /// other handler-bearing hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59018;
            __pageInspectorParams[3] = 85;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal preceding HdnDivision.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59103;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnDivision and hooks HdnDivision_ValueChanged. The event does not fire on the
        /// first request, only on postbacks that carry a different value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59133;
            __pageInspectorParams[3] = 93;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal between HdnDivision and HdnUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59226;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnUnit and attaches HdnUnit_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59256;
            __pageInspectorParams[3] = 85;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal placed before HdnCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59341;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnCategory with HdnCategory_ValueChanged subscribed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59371;
            __pageInspectorParams[3] = 93;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnCategory and HdnGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59464;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGroup and wires HdnGroup_ValueChanged. HdnGroupOnly, built next, has its own
        /// separate handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59494;
            __pageInspectorParams[3] = 87;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal ahead of HdnGroupOnly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59581;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGroupOnly with HdnGroupOnly_ValueChanged attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroupOnly() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroupOnly = @__ctrl;
            @__ctrl.ID = "HdnGroupOnly";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroupOnly_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59611;
            __pageInspectorParams[3] = 95;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break and indentation between HdnGroupOnly and HdnEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59706;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnEmp and subscribes HdnEmp_ValueChanged. It is the last handler-bearing field
        /// before the block of hidden fields that have no handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59736;
            __pageInspectorParams[3] = 83;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal preceding HdnGroupNameCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59819;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGroupNameCaption, the only hidden field here given a starting Value, and it
        /// has no handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGroupNameCaption() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroupNameCaption = @__ctrl;
            @__ctrl.ID = "HdnGroupNameCaption";
            // This value is what the first request renders. On a postback the submitted value
            // replaces it during data loading, so "Group Name" remains only if the client posts it
            // back unchanged.
            @__ctrl.Value = "Group Name";
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59849;
            __pageInspectorParams[3] = 78;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal before the run of HdnGrpAcc fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59927;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGrpAcc1, the first of five numbered hidden fields (HdnGrpAcc1 to HdnGrpAcc5).
        /// All five are built the same way: an ID and a page field, with no value and no handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrpAcc1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrpAcc1 = @__ctrl;
            @__ctrl.ID = "HdnGrpAcc1";
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 59957;
            __pageInspectorParams[3] = 50;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between HdnGrpAcc1 and HdnGrpAcc2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60007;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGrpAcc2, the second of the numbered fields, with no ValueChanged subscription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrpAcc2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrpAcc2 = @__ctrl;
            @__ctrl.ID = "HdnGrpAcc2";
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60037;
            __pageInspectorParams[3] = 50;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal ahead of HdnGrpAcc3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60087;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGrpAcc3, handled the same way as the other numbered fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrpAcc3() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrpAcc3 = @__ctrl;
            @__ctrl.ID = "HdnGrpAcc3";
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60117;
            __pageInspectorParams[3] = 50;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal between HdnGrpAcc3 and HdnGrpAcc4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60167;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGrpAcc4. Its value reaches the server only as posted form data for code to
        /// read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrpAcc4() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrpAcc4 = @__ctrl;
            @__ctrl.ID = "HdnGrpAcc4";
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60197;
            __pageInspectorParams[3] = 50;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before HdnGrpAcc5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60247;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnGrpAcc5, the last of the five numbered hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrpAcc5() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrpAcc5 = @__ctrl;
            @__ctrl.ID = "HdnGrpAcc5";
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60277;
            __pageInspectorParams[3] = 50;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Line-break literal between HdnGrpAcc5 and hdnCall.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60327;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCall, a plain hidden field with no handler and no initial value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCall() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCall = @__ctrl;
            @__ctrl.ID = "hdnCall";
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60357;
            __pageInspectorParams[3] = 47;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal ahead of HdnProject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60404;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnProject and subscribes HdnProject_ValueChanged. The handler is attached at
        /// build time, like the other subscribed fields, so it is ready before postback data is
        /// processed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnProject() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnProject = @__ctrl;
            @__ctrl.ID = "HdnProject";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnProject_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60434;
            __pageInspectorParams[3] = 91;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator literal between HdnProject and HdnCompany.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60525;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnCompany with HdnCompany_ValueChanged attached. It is the last hidden field
        /// here that has a handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCompany() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCompany = @__ctrl;
            @__ctrl.ID = "HdnCompany";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCompany_ValueChanged);
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60555;
            __pageInspectorParams[3] = 91;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal before hdnEmpCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60646;
            __pageInspectorParams[3] = 30;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnEmpCode, the final hidden field in the cell. It carries no handler and no
        /// starting value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpCode = @__ctrl;
            @__ctrl.ID = "hdnEmpCode";
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60676;
            __pageInspectorParams[3] = 50;
            __pageInspectorParams[4] = false;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the closing markup for the hidden-field cell. It ends the td and tr opened by
        /// __control166, adds a spacer row 20px high whose single empty cell spans two columns, and
        /// then closes the enclosing table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl @__ctrl;
            // The three string pieces join into one literal. Any edit must keep the tags balanced
            // with the openings in __control166 and with the table start elsewhere in the page.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n               " +
                    "     <tr style=\"height: 20px\">\r\n                        <td colspan=\"2\"></td>" +
                    "\r\n                    </tr>\r\n                </table>\r\n            ");
            object[] __pageInspectorParams = new object[5];
            __pageInspectorParams[0] = @__ctrl;
            __pageInspectorParams[2] = 60726;
            __pageInspectorParams[3] = 219;
            __pageInspectorParams[4] = true;
            this.__PageInspector_SetTraceData(__pageInspectorParams);
            return @__ctrl;
        }
    }
}
