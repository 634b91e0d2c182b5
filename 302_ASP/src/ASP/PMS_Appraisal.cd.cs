/*
 * Builds one stretch of a page's control tree, one factory method per element. Each method creates
 * a label, drop-down list, multi-line text box, panel or fixed HTML fragment. Server-control
 * builders store the new control in a page field, apply the page's stylesheet skin, then set the
 * ID and declared properties; every builder passes a five-slot array to
 * __PageInspector_SetTraceData before returning. The fragments and controls interleave into table
 * rows for new designation, division, group, unit, category, successor employee and remark, then
 * an "Agreed by" heading. The pnlPromoAgreeComment builder is the only one here that calls other
 * builders, adding eleven children in a fixed order that keeps its nested table well-formed.
 */
namespace ASP
{
    public partial class pms_appraisal_aspx : global::PMS_Appraisal, global::System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates the "New designation" caption label. The debugger attribute, repeated on every
        /// builder in this file, tells debuggers to step over these methods instead of stopping
        /// inside them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispPromoDesig()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The page field is assigned before any property is set, so lblDispPromoDesig and the
            // returned object are the same instance. A later change to the field's properties
            // therefore shows up in the rendered tree.
            this.lblDispPromoDesig = @__ctrl;
            // The page's stylesheet skin is applied first so that the ID and Text set below
            // overwrite any matching skin values. Moving this call after those assignments would
            // let a skin replace them instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblDispPromoDesig.ID = "lblDispPromoDesig";

            this.lblDispPromoDesig.Text = "New designation";
            // Slot 0 holds the control and slot 1 is never filled, so it stays null. Slots 2 and 3
            // get fixed integers, and slot 4 is false, as in every server-control builder in this
            // file.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 113280;
            @__traceData[3] = 84;
            @__traceData[4] = false;
            // The array is handed over before the return, so each run of the builder reports the
            // new instance once.
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Returns a fragment that closes the caption cell and opens the next cell of the same row.
        /// On its own the fragment is unbalanced: it ends inside an open td that only a later
        /// fragment closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control354()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The verbatim string keeps its line breaks and indentation exactly as written, so the
            // emitted page source contains that whitespace.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 113364;
            @__traceData[3] = 175;
            // Slot 4 is true here, as in every LiteralControl builder in this file, which
            // separates fixed-markup entries from the false used for server controls.
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the drop-down list for the new designation. No items, data source or selection
        /// are set here, so unless options are added before rendering it produces a select element
        /// with no options.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpDesigId_New()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // Stored in drpDesigId_New before the skin and ID are applied, so the field refers to
            // this exact instance for the rest of the request.
            this.drpDesigId_New = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Only the ID is set after the skin, so any other appearance settings come from the
            // skin alone.
            this.drpDesigId_New.ID = "drpDesigId_New";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 113539;
            @__traceData[3] = 130;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the input cell and its row, then opens a new row and its first cell. Each field
        /// row follows the pattern caption, cell break, input, row break, and this fragment
        /// supplies the row break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control355()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 113669;
            @__traceData[3] = 284;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the "New division" caption label, built the same way as the designation caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispPromoDiv()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispPromoDiv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblDispPromoDiv.ID = "lblDispPromoDiv";

            // The Text value is set after ApplyStyleSheetSkin, so a skin that defines Text cannot
            // replace this caption.
            this.lblDispPromoDiv.Text = "New division";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 113953;
            @__traceData[3] = 79;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Same cell-break fragment as the designation row; it leaves a second td open for the
        /// following input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control356()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 114032;
            @__traceData[3] = 175;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the empty drop-down list for the new division; no options or selection are set
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpDivisionId_New()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // Assigned to drpDivisionId_New first, so the field and the returned control are the
            // same object.
            this.drpDivisionId_New = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.drpDivisionId_New.ID = "drpDivisionId_New";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 114207;
            @__traceData[3] = 133;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Row-break fragment that ends the division row and opens the cell for the next caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control357()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 114340;
            @__traceData[3] = 284;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the "New group" caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispPromoGroup()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispPromoGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblDispPromoGroup.ID = "lblDispPromoGroup";

            // Text set after the skin, so the caption stays "New group" whatever the skin defines.
            this.lblDispPromoGroup.Text = "New group";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 114624;
            @__traceData[3] = 78;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Cell-break fragment between the group caption and its input; the td it opens is left for
        /// the next fragment to close.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control358()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 114702;
            @__traceData[3] = 175;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the empty drop-down list for the new group, stored in drpGroupId_New before
        /// styling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpGroupId_New()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpGroupId_New = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // No items are added, so the list stays empty until something fills it.
            this.drpGroupId_New.ID = "drpGroupId_New";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 114877;
            @__traceData[3] = 130;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Row-break fragment closing the group row and opening the first cell of the unit row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control359()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 115007;
            @__traceData[3] = 284;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the "New unit" caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispPromoUnit()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Assigned to lblDispPromoUnit before skinning, like the other caption fields.
            this.lblDispPromoUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblDispPromoUnit.ID = "lblDispPromoUnit";

            this.lblDispPromoUnit.Text = "New unit";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 115291;
            @__traceData[3] = 76;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Cell-break fragment placing the unit input in the second column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control360()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 115367;
            @__traceData[3] = 175;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the empty drop-down list for the new unit; it has no options until some are
        /// added elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpUnitId_New()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpUnitId_New = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Only the ID is set after the skin; width, style and contents come from the skin or
            // from later code.
            this.drpUnitId_New.ID = "drpUnitId_New";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 115542;
            @__traceData[3] = 129;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Row-break fragment ending the unit row and opening the category caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control361()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 115671;
            @__traceData[3] = 284;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the "New category" caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispPromoCategory()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispPromoCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblDispPromoCategory.ID = "lblDispPromoCategory";

            // Text set after ApplyStyleSheetSkin, so the skin cannot override the caption.
            this.lblDispPromoCategory.Text = "New category";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 115955;
            @__traceData[3] = 84;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Cell-break fragment between the category caption and its drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control362()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 116039;
            @__traceData[3] = 175;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the empty drop-down list for the new category, stored in drpCategoryId_New.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpCategoryId_New()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpCategoryId_New = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID is the only property set, so the control renders with skin styling and no
            // options unless changed later.
            this.drpCategoryId_New.ID = "drpCategoryId_New";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 116214;
            @__traceData[3] = 133;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Row-break fragment closing the category row and opening the cell for the successor
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control363()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 116347;
            @__traceData[3] = 284;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates a caption label whose field is Label14 and whose text is "Successor employee".
        /// It follows the same skin-then-properties order as the other captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel14()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.Label14.ID = "Label14";

            // Text set after the skin, so this caption wins over any skin value.
            this.Label14.Text = "Successor employee";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 116631;
            @__traceData[3] = 77;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Cell-break fragment putting the successor drop-down in the second column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control364()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 116708;
            @__traceData[3] = 175;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the empty drop-down list for the successor employee, stored in drpEmp_code_sucr;
        /// no options are set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpEmp_code_sucr()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpEmp_code_sucr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // As with the other drop-downs, only the ID follows the skin call.
            this.drpEmp_code_sucr.ID = "drpEmp_code_sucr";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 116883;
            @__traceData[3] = 132;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Row-break fragment whose new first cell is top-aligned with 5px top padding. The row it
        /// opens holds a 50px multi-line box, so without vertical-align: top the caption would sit
        /// at the box's vertical middle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control365()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""vertical-align: top; padding-top: 5px"">
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 117015;
            @__traceData[3] = 330;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the "Remark" caption label for the top-aligned cell opened just before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLblRemark()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LblRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.LblRemark.ID = "LblRemark";

            // Text set after skinning, as with every caption in this file.
            this.LblRemark.Text = "Remark";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 117345;
            @__traceData[3] = 67;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Cell-break fragment whose second cell also has 5px top padding, matching the caption
        /// cell so the caption and the text box start at the same height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control366()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td style=""padding-top: 5px"">
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 117412;
            @__traceData[3] = 200;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the remark text box. MultiLine mode makes it render as a textarea, so the
        /// entered text can span several lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPromoRemark()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in txtPromoRemark before styling, so reading the field returns the instance
            // that ends up in the tree.
            this.txtPromoRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.txtPromoRemark.ID = "txtPromoRemark";

            // CssClass, TextMode, Height and Width are all set after ApplyStyleSheetSkin, so the
            // "promoRemark" class and the 300x50 pixel size override any skin values for those
            // properties.
            this.txtPromoRemark.CssClass = "promoRemark";
            this.txtPromoRemark.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            // Height and width are fixed pixel units: 50px tall by 300px wide, whatever the
            // surrounding table width.
            this.txtPromoRemark.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.txtPromoRemark.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 117612;
            @__traceData[3] = 195;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Ends the remark row and opens a row with one cell that spans both columns through
        /// colspan 2. The 20px top padding separates the following heading from the input rows
        /// above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control367()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan=""2"" style=""padding-left: 0px; padding-top: 20px"">
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 117807;
            @__traceData[3] = 341;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the "Agreed by" heading label, placed in the full-width cell opened just before
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispPromoAgree()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispPromoAgree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblDispPromoAgree.ID = "lblDispPromoAgree";

            // Text set after the skin so the heading cannot be replaced by skin values.
            this.lblDispPromoAgree.Text = "Agreed by";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 118148;
            @__traceData[3] = 78;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the heading row and opens another full-width row with no left padding. The
        /// pnlPromoAgreeComment panel is built for a cell like this one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control368()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan=""2"" style=""padding-left: 0px"">
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 118226;
            @__traceData[3] = 322;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// First child added by the pnlPromoAgreeComment builder. It opens a nested table with
        /// light background and border colours, plus a 22px header cell that the two bold labels
        /// below share.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control369()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            <table style=""background-color: #F8F8F8; border-collapse: collapse; border: thin solid #F4F4F4"">
                                                                <tr>
                                                                    <td style=""height: 22px; background-color: #F2F2F2; border-bottom: thin solid #E4E4E4; vertical-align: middle"">
                                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 118600;
            @__traceData[3] = 483;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the first bold label in the header cell of the nested table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPromoAgreeEmp1()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPromoAgreeEmp1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblPromoAgreeEmp1.ID = "lblPromoAgreeEmp1";
            // Bold is set after the skin, so the label renders bold even if the skin sets another
            // weight.
            this.lblPromoAgreeEmp1.Font.Bold = true;

            // Text starts as an empty string, so the label renders no visible text unless it is
            // assigned later.
            this.lblPromoAgreeEmp1.Text = "";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 119083;
            @__traceData[3] = 86;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Fragment holding only a line break and indentation between the two header labels.
        /// Browsers collapse that whitespace to one space, which keeps the two labels' text from
        /// running together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control370()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 119169;
            @__traceData[3] = 74;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the second bold label in the header cell; its setup matches lblPromoAgreeEmp1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPromoAgreeEmp2()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPromoAgreeEmp2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblPromoAgreeEmp2.ID = "lblPromoAgreeEmp2";
            this.lblPromoAgreeEmp2.Font.Bold = true;

            // Empty Text means the label shows nothing until a value is assigned.
            this.lblPromoAgreeEmp2.Text = "";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 119243;
            @__traceData[3] = 86;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the header cell and row, adds a spacer row whose empty cell has 2px top padding,
        /// then opens a new row and cell for the next label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control371()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""padding-top: 2px""></td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 119329;
            @__traceData[3] = 609;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates a label that uses the "PMSPromoDisp" class and has no Text set, so it stays
        /// empty until assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPromoGr_code_new()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPromoGr_code_new = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Here CssClass is set before the ID rather than after it. Both assignments come after
            // ApplyStyleSheetSkin, so the class still overrides any skin CssClass.
            this.lblPromoGr_code_new.CssClass = "PMSPromoDisp";
            this.lblPromoGr_code_new.ID = "lblPromoGr_code_new";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 119938;
            @__traceData[3] = 87;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the previous row of the nested table and opens a new row and cell for the next
        /// label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control372()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 120025;
            @__traceData[3] = 364;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates a label stored in lblPromoEmp_code_sucr. Only the ID is set after the skin, so
        /// it has no text of its own until assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPromoEmp_code_sucr()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPromoEmp_code_sucr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblPromoEmp_code_sucr.ID = "lblPromoEmp_code_sucr";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 120389;
            @__traceData[3] = 65;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the previous row and opens a cell with 4px top padding, separating the remark
        /// text below from the label rows above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control373()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""padding-top: 4px"">
                                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 120454;
            @__traceData[3] = 389;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the label for the remark text inside the nested table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPromoRemark()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPromoRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblPromoRemark.ID = "lblPromoRemark";
            // The 425px width is wider than the 300px remark text box, so text shown here has more
            // room per line than the input.
            this.lblPromoRemark.Width = new global::System.Web.UI.WebControls.Unit(425D, global::System.Web.UI.WebControls.UnitType.Pixel);

            // Starts with empty Text, so nothing appears in this cell until a value is assigned.
            this.lblPromoRemark.Text = "";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 120843;
            @__traceData[3] = 80;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Last child of the panel: it closes the final cell, row and nested table. If this
        /// fragment were left out or moved, the table opened by __control369 would stay unclosed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control374()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 120923;
            @__traceData[3] = 274;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the panel that wraps the nested table, calling each child builder in turn and
        /// appending its result. The order of the calls below is the rendered order: table start,
        /// two bold header labels with whitespace between, spacer row, three label rows, then the
        /// table end.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlPromoAgreeComment()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The field is set and the skin and ID applied before any children are added, so the
            // panel is fully set up when it receives them.
            this.pnlPromoAgreeComment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.pnlPromoAgreeComment.ID = "pnlPromoAgreeComment";
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control369();
            // The panel is used through IParserAccessor, whose AddParsedSubObject appends each
            // child to the panel's Controls collection in call order.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Because each call appends, swapping any two pairs below would move a label outside
            // the td that the preceding fragment opened and break the nested table.
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblPromoAgreeEmp1();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control370();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblPromoAgreeEmp2();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control371();
            __parser.AddParsedSubObject(__ctrl5);
            // The three single-label rows follow: lblPromoGr_code_new, lblPromoEmp_code_sucr and
            // lblPromoRemark, each preceded by the fragment that opens its cell.
            global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllblPromoGr_code_new();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control372();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControllblPromoEmp_code_sucr();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control373();
            __parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllblPromoRemark();
            __parser.AddParsedSubObject(__ctrl10);
            // Adding __control374 last closes the table inside the panel. Because the whole table
            // lives inside the panel, hiding the panel hides every part of this "Agreed by" block
            // together.
            global::System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control374();
            __parser.AddParsedSubObject(__ctrl11);
            // Trace data is reported only after all eleven children are attached, so the panel
            // passed in slot 0 already holds its complete content.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 118548;
            @__traceData[3] = 2661;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        /// <summary>
        /// Closes the full-width cell and row that held the panel, then ends the outer table that
        /// held the field rows. After this fragment, everything from the designation caption onward
        /// is closed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control375()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 121209;
            @__traceData[3] = 210;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
    }
}
