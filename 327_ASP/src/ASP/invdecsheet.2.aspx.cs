/*
 * Builds part of the invdecsheet page's control tree: table rows for the September, October and
 * November entries, plus the amount and drop-down cells of the row filled by
 * __BuildControl__control184. Each of these rows has a label cell, an amount cell and a drop-down
 * cell. Each row builder passes its row's Cells collection to a filler method, which calls one
 * cell builder per column and adds the cells left to right. Cell builders create their children
 * and add them through IParserAccessor in render order. Textbox, validator and drop-down builders
 * store the new control in the page field of the same name, which is how the page's TextChanged
 * handlers reach them.
 */
namespace ASP
{
    using SpineEssData;
using AjaxControlToolkit;
using InfoSoftGlobal;
using SpineCommon;
using BridaFen;
using SpineUserSetup;
using System;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

    public partial class invdecsheet_aspx : InvDecSheet, IHttpHandler
    {
        /// <summary>
        /// Creates the "*" literal that CompareValidator23 takes as its inline text. A new instance
        /// is built on every call, so no two validators share one literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control189()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            // Slot 0 holds the control, slots 2 to 4 get fixed values and slot 1 stays null. The
            // array goes to __PageInspector_SetTraceData and is not read again in this method, so
            // the returned literal is the same object that was created above.
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 58872;
            __discardObjs[3] = 1;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the validator for the txt48 amount box. It stores the new control in the
        /// CompareValidator23 field before setting any property, so page code that reads the field
        /// sees this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator23()
        {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator23 = @__ctrl;
            // The skin is applied before the explicit settings below, so ErrorMessage, Operator
            // and the other values set here override anything the page's style sheet theme sets
            // for validators.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator23";
            // The target is looked up by ID string when validation runs. This value must therefore
            // match the txt48 textbox's ID exactly, and renaming one without the other leaves the
            // validator unable to find its input.
            @__ctrl.ControlToValidate = "txt48";
            @__ctrl.ErrorMessage = "* Amount should be greater than 0.";
            // The comparison uses the Currency type against the constant "0". Text that cannot be
            // read as a currency value fails the type check and shows the marker, so "abc" fails
            // while "12.50" is compared with 0. A CompareValidator skips an empty box, so a blank
            // amount passes.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "* Amount should be greater than 0.";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            // The check runs only when a postback validates group grp1. Controls in another group,
            // or controls with validation turned off, post back without running it.
            @__ctrl.ValidationGroup = "grp1";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control189();
            // A CompareValidator derives from Label. Passing a literal through AddParsedSubObject
            // therefore copies its text into Text instead of adding a child. The validator shows
            // "*" next to the box, and ErrorMessage is the longer text a ValidationSummary would
            // list.
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 58433;
            __discardObjs[3] = 463;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal that follows CompareValidator23 in the txt48 cell. It only shapes the
        /// HTML source and has no visible effect inside the td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control190()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 58896;
            __discardObjs[3] = 46;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the amount cell of the row filled by __BuildControl__control184. It holds a
        /// leading whitespace literal, the txt48 textbox, its validator and a trailing whitespace
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control187()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" tag name makes this a data cell rather than a header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control188();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children render in the order they are added. After the four calls the cell's
            // Controls hold whitespace at index 0, txt48 at 1, CompareValidator23 at 2 and
            // whitespace at 3. Putting the validator first would put the "*" before the box.
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxt48();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.CompareValidator __ctrl3;
            __ctrl3 = this.__BuildControlCompareValidator23();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control190();
            // The same parser reference is reused for every child, so all four land in this one
            // cell.
            @__parser.AddParsedSubObject(__ctrl4);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 58193;
            __discardObjs[3] = 754;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace literal for the drpAug cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control192()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 58997;
            __discardObjs[3] = 50;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the drpAug drop-down and keeps it in the drpAug field. No items are added here,
        /// so the list starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpAug()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpAug = @__ctrl;
            // The skin is applied before the ID is set, as in the other builders here.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpAug";
            // Unlike the amount textboxes, this list sets no AutoPostBack and attaches no handler.
            // A new selection reaches the server only with the next postback raised by another
            // control.
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 59047;
            __discardObjs[3] = 114;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal for the drpAug cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control193()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 59161;
            __discardObjs[3] = 46;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the third cell of the row filled by __BuildControl__control184, wrapping drpAug
        /// in whitespace literals. It has no class attribute, unlike the label cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control191()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control192();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Add order gives whitespace, drpAug, then whitespace, so the drop-down is the only
            // visible content of the cell.
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpAug();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control193();
            @__parser.AddParsedSubObject(__ctrl3);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 58993;
            __discardObjs[3] = 219;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Fills a row's Cells collection in column order: the cell from __BuildControl__control185
        /// first, the txt48 amount cell second and the drpAug cell third. Reordering the Add calls
        /// reorders the rendered columns. The collection belongs to the caller's row, so this
        /// method adds to that row directly and returns nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control184(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control185();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control187();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control191();
            @__ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Creates an empty HtmlTableRow and lets __BuildControl__control184 fill its cells. The
        /// row gets no attributes of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control183()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The Cells collection must come from the row just created, because the filler adds to
            // it in place.
            this.__BuildControl__control184(@__ctrl.Cells);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 58022;
            __discardObjs[3] = 1237;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Label text for the September row. The line break and indentation after "Sep." are part
        /// of the literal but render as ordinary whitespace in HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control197()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Sep.\r\n                                            ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 59371;
            __discardObjs[3] = 50;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label cell of the September row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control196()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PadLeft");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control197();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The label literal is the cell's only child.
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 59351;
            __discardObjs[3] = 75;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace literal for the txt49 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control199()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 59476;
            __discardObjs[3] = 50;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the September amount box and stores it in the txt49 field, so txt49_TextChanged
        /// and other page code can read its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt49()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt49 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt49";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // With AutoPostBack on, leaving the box after changing its text submits the page at
            // once. TextBox does not validate by default when it posts back, so this postback does
            // not run CompareValidator24.
            @__ctrl.AutoPostBack = true;
            // The handler runs during the postback's change-event phase, and only when the posted
            // text differs from the value the box held on the previous request.
            @__ctrl.TextChanged += new System.EventHandler(this.txt49_TextChanged);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 59526;
            __discardObjs[3] = 186;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Inline "*" marker that becomes CompareValidator24's Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control200()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60151;
            __discardObjs[3] = 1;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the validator for txt49 and stores it in the CompareValidator24 field. Its
        /// settings match CompareValidator23 and differ only in ID and target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator24()
        {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator24";
            // This must match the txt49 box's ID, because the validator finds its input by this
            // string.
            @__ctrl.ControlToValidate = "txt49";
            @__ctrl.ErrorMessage = "* Amount should be greater than 0.";
            // Same currency comparison with 0 as for txt48. Non-numeric text fails, and an empty
            // box is skipped.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "* Amount should be greater than 0.";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            // It shares group grp1 with the other amount validators, so a single grp1 postback
            // checks all months shown here together.
            @__ctrl.ValidationGroup = "grp1";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control200();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The "*" literal becomes the validator's Text, not a child control.
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 59712;
            __discardObjs[3] = 463;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal for the txt49 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control201()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60175;
            __discardObjs[3] = 46;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the September amount cell from whitespace, txt49, CompareValidator24 and
        /// whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control198()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control199();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxt49();
            // txt49 must be added before its validator so the "*" marker renders after the box.
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.CompareValidator __ctrl3;
            __ctrl3 = this.__BuildControlCompareValidator24();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control201();
            @__parser.AddParsedSubObject(__ctrl4);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 59472;
            __discardObjs[3] = 754;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace literal for the drpSep cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control203()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60276;
            __discardObjs[3] = 50;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the September drop-down and stores it in the drpSep field. No items, no
        /// AutoPostBack and no handler are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpSep()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpSep = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpSep";
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60326;
            __discardObjs[3] = 114;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal for the drpSep cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control204()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60440;
            __discardObjs[3] = 46;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the September row's third cell, holding drpSep between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control202()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control203();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpSep();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control204();
            @__parser.AddParsedSubObject(__ctrl3);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60272;
            __discardObjs[3] = 219;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the September cells in column order: label, amount, drop-down. Each call builds a
        /// new cell, so this must run once per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control195(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control196();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control198();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control202();
            @__ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Creates the September row and fills it through __BuildControl__control195.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control194()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control195(@__ctrl.Cells);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 59301;
            __discardObjs[3] = 1237;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Label text for the October row. The trailing line break and indentation render as
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control208()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Oct.\r\n                                            ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60650;
            __discardObjs[3] = 50;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the October label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control207()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PadLeft");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control208();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60630;
            __discardObjs[3] = 75;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace literal for the txt410 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control210()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60755;
            __discardObjs[3] = 50;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the October amount box and keeps it in the txt410 field for txt410_TextChanged
        /// and other page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt410()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt410 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt410";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // Any edit posts back as soon as the box loses focus, without running the grp1
            // validators.
            @__ctrl.AutoPostBack = true;
            // txt410_TextChanged fires on that postback only if the posted text differs from the
            // previous value.
            @__ctrl.TextChanged += new System.EventHandler(this.txt410_TextChanged);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60805;
            __discardObjs[3] = 188;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Inline "*" marker for CompareValidator25.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control211()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 61433;
            __discardObjs[3] = 1;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the validator for txt410 and stores it in CompareValidator25. Only its ID and
        /// target differ from the September and August validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator25()
        {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator25 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator25";
            // This must equal the txt410 box's ID for the validator to locate its input.
            @__ctrl.ControlToValidate = "txt410";
            @__ctrl.ErrorMessage = "* Amount should be greater than 0.";
            // It does a currency comparison with 0: text like "abc" fails and shows "*", and an
            // empty box is skipped.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "* Amount should be greater than 0.";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            // It is checked together with the other grp1 validators on a grp1 postback.
            @__ctrl.ValidationGroup = "grp1";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control211();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The "*" becomes Text through the validator's Label behaviour.
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60993;
            __discardObjs[3] = 464;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal for the txt410 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control212()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 61457;
            __discardObjs[3] = 46;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the October amount cell from whitespace, txt410, CompareValidator25 and
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control209()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control210();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxt410();
            // Box before validator, so the marker renders to the right of the amount.
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.CompareValidator __ctrl3;
            __ctrl3 = this.__BuildControlCompareValidator25();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control212();
            @__parser.AddParsedSubObject(__ctrl4);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60751;
            __discardObjs[3] = 757;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace literal for the drpOct cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control214()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 61558;
            __discardObjs[3] = 50;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the October drop-down into the drpOct field. It starts with no items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpOct()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpOct = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpOct";
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 61608;
            __discardObjs[3] = 114;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal for the drpOct cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control215()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 61722;
            __discardObjs[3] = 46;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the October row's third cell. The local names skip __ctrl3, but the two literals
        /// and drpOct are still added in order: whitespace, drpOct, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control213()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control214();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpOct();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control215();
            @__parser.AddParsedSubObject(__ctrl4);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 61554;
            __discardObjs[3] = 219;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the October cells in column order: label, amount, drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control206(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control207();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control209();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control213();
            @__ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Creates the October row and fills it through __BuildControl__control206.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control205()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control206(@__ctrl.Cells);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 60580;
            __discardObjs[3] = 1240;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Label text for the November row, with trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control219()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Nov.\r\n                                            ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 61932;
            __discardObjs[3] = 50;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the November label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control218()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PadLeft");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control219();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 61912;
            __discardObjs[3] = 75;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace literal for the txt411 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control221()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 62037;
            __discardObjs[3] = 50;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the November amount box into the txt411 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt411()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt411 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt411";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // AutoPostBack submits the page when the edited box loses focus, without grp1
            // validation.
            @__ctrl.AutoPostBack = true;
            // txt411_TextChanged runs on that postback when the text differs from the prior
            // request's value.
            @__ctrl.TextChanged += new System.EventHandler(this.txt411_TextChanged);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 62087;
            __discardObjs[3] = 188;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Inline "*" marker for CompareValidator26.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control222()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 62715;
            __discardObjs[3] = 1;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the validator for txt411 and stores it in CompareValidator26, with the same rules
        /// as the other amount validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator26()
        {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator26 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator26";
            // This must match the txt411 box's ID, or the validator cannot resolve its target.
            @__ctrl.ControlToValidate = "txt411";
            @__ctrl.ErrorMessage = "* Amount should be greater than 0.";
            // Non-currency text fails and blanks are skipped, as for the other months.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.GreaterThanEqual;
            @__ctrl.ToolTip = "* Amount should be greater than 0.";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Currency;
            // It takes part in the same grp1 check as the August, September and October
            // validators.
            @__ctrl.ValidationGroup = "grp1";
            @__ctrl.ValueToCompare = "0";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control222();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal's "*" becomes the validator's Text.
            @__parser.AddParsedSubObject(__ctrl1);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 62275;
            __discardObjs[3] = 464;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal for the txt411 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control223()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 62739;
            __discardObjs[3] = 46;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the November amount cell from whitespace, txt411, CompareValidator26 and
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control220()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control221();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxt411();
            // The box is added ahead of its validator to keep the marker after it.
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.CompareValidator __ctrl3;
            __ctrl3 = this.__BuildControlCompareValidator26();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control223();
            @__parser.AddParsedSubObject(__ctrl4);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 62033;
            __discardObjs[3] = 757;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace literal for the drpNov cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control225()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 62840;
            __discardObjs[3] = 50;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the November drop-down into the drpNov field, with no items, AutoPostBack or
        /// handler set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpNov()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpNov = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpNov";
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 62890;
            __discardObjs[3] = 114;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal for the drpNov cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control226()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 63004;
            __discardObjs[3] = 46;
            __discardObjs[4] = true;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the November row's third cell: whitespace, drpNov, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control224()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control225();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpNov();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control226();
            @__parser.AddParsedSubObject(__ctrl4);
            object[] __discardObjs = new object[5];
            __discardObjs[0] = @__ctrl;
            __discardObjs[2] = 62836;
            __discardObjs[3] = 219;
            __discardObjs[4] = false;
            __PageInspector_SetTraceData(__discardObjs);
            return @__ctrl;
        }

        /// <summary>
        /// Fills a Cells collection with the November cells in column order: label, amount,
        /// drop-down. The collection passed in must belong to the row being built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control217(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control218();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control220();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control224();
            @__ctrl.Add(__ctrl4);
        }
    }
}
