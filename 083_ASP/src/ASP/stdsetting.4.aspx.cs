/*
 * Builds one stretch of the admin settings form as a tree of server controls and raw HTML
 * literals. Each builder method creates one control, assigns it to a page field where one exists,
 * applies the style sheet skin, and then sets its ID, text and behaviour before returning it.
 * Container builders such as chkAutoRunUtilities and pnlR2Days call their child builders and
 * attach the results in a fixed order, and that order is the order they render in. Literal
 * builders return fieldset, legend and table fragments whose opening and closing tags are spread
 * across several literals, so each one only makes sense beside its neighbours. Checkboxes and the
 * drop-down marked AutoPostBack submit the form at once and run the page's event handlers, while
 * the manager-mail and follow-up checkboxes start disabled. Every builder ends by passing a
 * five-slot array that holds the new control to __PageInspector_SetTraceData.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;

namespace ASP {
public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler
{
    /// <summary>
    /// Returns a literal that closes a legend element and then adds indentation whitespace. It is
    /// not well-formed markup on its own, because it relies on an earlier fragment having opened
    /// that legend, so it has to stay next to the content it closes.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control886()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </legend>\r\n                                    ");

        // Slot 0 holds the control itself, slots 2 and 3 hold fixed integers and slot 4 holds a
        // flag. Slot 1 is never assigned and stays null. Every literal builder here sets the flag
        // to true and every server-control builder sets it to false.
        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 311803;
        u[3] = 85;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Builds the first option of the auto-run checkbox list. Text and Value are both "R1", so the
    /// caption the user sees and the value read back from the list are the same string. Changing
    /// only one of them would make the display and the stored value differ.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control888()
{

#line 311884 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311884 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R1";

#line default
#line hidden

#line 311884 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R1";

#line default
#line hidden

#line 311884 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Builds the "R2" option. Like every item builder here, it returns a new ListItem whose
    /// display text equals its value, with Selected left at its default of false, so nothing is
    /// pre-ticked.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control889()
{

#line 311886 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311886 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R2";

#line default
#line hidden

#line 311886 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R2";

#line default
#line hidden

#line 311886 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Builds the "R3" option. The next item builder produces R6, so the list has no R4 or R5
    /// options and the values are not a continuous sequence.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control890()
{

#line 311888 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311888 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R3";

#line default
#line hidden

#line 311888 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R3";

#line default
#line hidden

#line 311888 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Builds the "R6" option, the first one after the gap. Code that looks up items by value has
    /// to use the string "R6", not a position: R6 is the fourth item, at index 3.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control891()
{

#line 311890 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311890 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R6";

#line default
#line hidden

#line 311890 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R6";

#line default
#line hidden

#line 311890 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Builds the "R7" option, the fifth item at index 4. Its text and value match, as they do for
    /// all twelve options.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control892()
{

#line 311892 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311892 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R7";

#line default
#line hidden

#line 311892 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R7";

#line default
#line hidden

#line 311892 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Builds the "R8" option, which is sixth in the list order set by control887.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control893()
{

#line 311894 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311894 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R8";

#line default
#line hidden

#line 311894 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R8";

#line default
#line hidden

#line 311894 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Builds the "R9" option, the seventh item and the last one with a single-digit suffix.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control894()
{

#line 311896 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311896 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R9";

#line default
#line hidden

#line 311896 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R9";

#line default
#line hidden

#line 311896 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Builds the "R10" option. The values are plain strings, so an alphabetical sort would place
    /// "R10" before "R2". The list keeps the insertion order from control887 instead, so R10
    /// appears after R9.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control895()
{

#line 311898 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311898 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R10";

#line default
#line hidden

#line 311898 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R10";

#line default
#line hidden

#line 311898 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Builds the "R11" option, the ninth item at index 8.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control896()
{

#line 311900 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311900 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R11";

#line default
#line hidden

#line 311900 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R11";

#line default
#line hidden

#line 311900 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Builds the "R12" option, the tenth item at index 9.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control897()
{

#line 311902 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311902 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R12";

#line default
#line hidden

#line 311902 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R12";

#line default
#line hidden

#line 311902 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Builds the "R13" option, the eleventh item.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control898()
{

#line 311904 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311904 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R13";

#line default
#line hidden

#line 311904 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R13";

#line default
#line hidden

#line 311904 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Builds the "R14" option, the twelfth and last item, at index 11.
    /// </summary>
    System.Web.UI.WebControls.ListItem __BuildControl__control899()
{

#line 311906 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl;

#line default
#line hidden
__ctrl = new System.Web.UI.WebControls.ListItem();

#line 311906 "..\..\Admin\stdsetting.aspx"
__ctrl.Text = "R14";

#line default
#line hidden

#line 311906 "..\..\Admin\stdsetting.aspx"
__ctrl.Value = "R14";

#line default
#line hidden

#line 311906 "..\..\Admin\stdsetting.aspx"
 return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Fills the collection passed in by calling each item builder in turn and appending its
    /// result. Because the caller supplies the collection, the caller owns it, and
    /// chkAutoRunUtilities passes its own Items. Add keeps insertion order, so the options end up
    /// as R1, R2, R3, then R6 through R14: twelve items in total.
    /// </summary>
    void __BuildControl__control887(System.Web.UI.WebControls.ListItemCollection __ctrl) {

#line 311885 "..\..\Admin\stdsetting.aspx"
// Each item builder returns a new ListItem, so no instance is shared between two positions in the
// list. Selecting one option therefore never affects another.
System.Web.UI.WebControls.ListItem __ctrl1 = __BuildControl__control888();

#line default
#line hidden

#line 311885 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl1);


#line 311887 "..\..\Admin\stdsetting.aspx"
// Adding right after building keeps the sequence fixed. Reordering these build-and-add pairs would
// reorder the rendered checkboxes.
System.Web.UI.WebControls.ListItem __ctrl2 = __BuildControl__control889();

#line default
#line hidden

#line 311887 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl2);


#line 311889 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl3 = __BuildControl__control890();

#line default
#line hidden

#line 311889 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl3);


#line 311891 "..\..\Admin\stdsetting.aspx"
// At this point the value jumps from R3 to R6. The fourth position in the collection holds "R6".
System.Web.UI.WebControls.ListItem __ctrl4 = __BuildControl__control891();

#line default
#line hidden

#line 311891 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl4);


#line 311893 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl5 = __BuildControl__control892();

#line default
#line hidden

#line 311893 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl5);


#line 311895 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl6 = __BuildControl__control893();

#line default
#line hidden

#line 311895 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl6);


#line 311897 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl7 = __BuildControl__control894();

#line default
#line hidden

#line 311897 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl7);


#line 311899 "..\..\Admin\stdsetting.aspx"
// "R10" is added eighth, after "R9". This confirms that the order comes from these calls and not
// from any string sorting.
System.Web.UI.WebControls.ListItem __ctrl8 = __BuildControl__control895();

#line default
#line hidden

#line 311899 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl8);


#line 311901 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl9 = __BuildControl__control896();

#line default
#line hidden

#line 311901 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl9);


#line 311903 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl10 = __BuildControl__control897();

#line default
#line hidden

#line 311903 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl10);


#line 311905 "..\..\Admin\stdsetting.aspx"
System.Web.UI.WebControls.ListItem __ctrl11 = __BuildControl__control898();

#line default
#line hidden

#line 311905 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl11);


#line 311907 "..\..\Admin\stdsetting.aspx"
// The last pair adds "R14", which leaves the collection with twelve entries.
System.Web.UI.WebControls.ListItem __ctrl12 = __BuildControl__control899();

#line default
#line hidden

#line 311907 "..\..\Admin\stdsetting.aspx"
__ctrl.Add(__ctrl12);
    }

    /// <summary>
    /// Creates the auto-run checkbox list and stores it in the chkAutoRunUtilities field, so page
    /// code can read which options are ticked. The same instance is returned for the caller to
    /// place in the tree.
    /// </summary>
    System.Web.UI.WebControls.CheckBoxList __BuildControlchkAutoRunUtilities() {

#line 311884 "..\..\Admin\stdsetting.aspx"
this.chkAutoRunUtilities = new System.Web.UI.WebControls.CheckBoxList();

#line default
#line hidden

#line 311884 "..\..\Admin\stdsetting.aspx"
// The skin is applied before ID, TextAlign and RepeatDirection are assigned, so those explicit
// values replace any skin value for the same properties. Moving this call after the assignments
// would let the skin override them.
this.chkAutoRunUtilities.ApplyStyleSheetSkin(this);

#line default
#line hidden
System.Web.UI.WebControls.CheckBoxList __ctrl = this.chkAutoRunUtilities;

#line 311884 "..\..\Admin\stdsetting.aspx"
__ctrl.ID = "chkAutoRunUtilities";

#line default
#line hidden

#line 311884 "..\..\Admin\stdsetting.aspx"
// TextAlign.Right puts each option's caption to the right of its box.
__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Right;

#line default
#line hidden

#line 311884 "..\..\Admin\stdsetting.aspx"
// Horizontal lays the options out across a row instead of down a column. With RepeatColumns left
// unset, all twelve options share one row.
__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;

#line default
#line hidden

#line 311884 "..\..\Admin\stdsetting.aspx"
// Items are filled only after the layout properties are set. Passing Items lets control887 append
// directly into this list's own collection.
__BuildControl__control887(__ctrl.Items);

#line default
#line hidden
        // The trace array is built after the items are attached, so slot 0 refers to the fully
        // populated list.
        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 311888;
        u[3] = 1161;
        u[4] = false;
        __PageInspector_SetTraceData(u);

#line 311912 "..\..\Admin\stdsetting.aspx"
return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Closes the previous fieldset, table cell and row, then opens a new row, cell, fieldset and
    /// legend. The legend is left open so the next control can become its caption, and a later
    /// fragment such as control901 closes it.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control900()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                </fieldset>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <fieldset>\r\n                                    <legend>\r\n                                        ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 313049;
        u[3] = 307;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the utility-notes drop-down and stores it in drpUtilityNotes. This builder adds no
    /// items, so the list starts out empty.
    /// </summary>
    System.Web.UI.WebControls.DropDownList __BuildControldrpUtilityNotes() {

            # line 197 "..\..\Admin\stdsetting.aspx"
            this.drpUtilityNotes = new System.Web.UI.WebControls.DropDownList();
            # line default
            # line hidden
            # line 197 "..\..\Admin\stdsetting.aspx"
            // The skin is applied before AutoPostBack and the event subscription are set, so those
            // explicit settings take precedence over the skin.
            this.drpUtilityNotes.ApplyStyleSheetSkin(this);
            # line default
            # line hidden
            System.Web.UI.WebControls.DropDownList __ctrl = this.drpUtilityNotes;
            # line 197 "..\..\Admin\stdsetting.aspx"
            __ctrl.ID = "drpUtilityNotes";
            # line default
            # line hidden
            # line 197 "..\..\Admin\stdsetting.aspx"
            // AutoPostBack makes every change of selection submit the form immediately, so the
            // server can react without a separate button.
            __ctrl.AutoPostBack = true;
            # line default
            # line hidden
            # line 197 "..\..\Admin\stdsetting.aspx"
            // Subscribing while the control is built connects every posted-back change of
            // selection to drpUtilityNotes_SelectedIndexChanged. Without this line the postback
            // would still happen but no handler would run.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.drpUtilityNotes_SelectedIndexChanged);
            # line default
            # line hidden

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 313356;
        u[3] = 197;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Closes the legend opened at the end of control900's fragment. The whitespace after it
    /// indents whatever comes next in the fieldset.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control901()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </legend>\r\n                                    ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 313553;
        u[3] = 85;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Contains only whitespace. It becomes the first child of pnlR2Days and sits between the
    /// panel's opening tag and the prompt label.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control902()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 313679;
        u[3] = 42;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the prompt label for the R2 day count and stores it in Label90, so code can change
    /// its text or visibility later.
    /// </summary>
    System.Web.UI.WebControls.Label __BuildControlLabel90() {

#line 1227 "..\..\Admin\stdsetting.aspx"
this.Label90 = new System.Web.UI.WebControls.Label();

#line default
#line hidden

#line 1227 "..\..\Admin\stdsetting.aspx"
this.Label90.ApplyStyleSheetSkin(this);

#line default
#line hidden
System.Web.UI.WebControls.Label __ctrl = this.Label90;

#line 1227 "..\..\Admin\stdsetting.aspx"
__ctrl.ID = "Label90";

#line default
#line hidden

#line 1227 "..\..\Admin\stdsetting.aspx"
// The caption is fixed here. It reads as the start of a phrase that the textbox and the hint
// literal complete.
__ctrl.Text = "Enter No of Days";

#line default
#line hidden
        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 313721;
        u[3] = 75;
        u[4] = false;
        __PageInspector_SetTraceData(u);

#line 1232 "..\..\Admin\stdsetting.aspx"
return __ctrl;

#line default
#line hidden
    }

    /// <summary>
    /// Whitespace that separates the prompt label from the textbox, so the two do not run together
    /// in the rendered text.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control903()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 313796;
        u[3] = 42;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the day-count textbox and stores it in txtR2AbsentDaysBefore so page code can read
    /// what was entered. Its Text is a string and may be empty.
    /// </summary>
    System.Web.UI.WebControls.TextBox __BuildControltxtR2AbsentDaysBefore() {

            # line 195 "..\..\Admin\stdsetting.aspx"
            this.txtR2AbsentDaysBefore = new System.Web.UI.WebControls.TextBox();
            # line default
            # line hidden
            # line 195 "..\..\Admin\stdsetting.aspx"
            this.txtR2AbsentDaysBefore.ApplyStyleSheetSkin(this);
            # line default
            # line hidden
            System.Web.UI.WebControls.TextBox __ctrl = this.txtR2AbsentDaysBefore;
            # line 195 "..\..\Admin\stdsetting.aspx"
            __ctrl.ID = "txtR2AbsentDaysBefore";
            # line default
            # line hidden
            # line 195 "..\..\Admin\stdsetting.aspx"
            // CssClass names a style rule. Because the skin was applied first, this class replaces
            // any CssClass the skin supplied.
            __ctrl.CssClass = "StdSettTxtDaysBefore";
            # line default
            # line hidden
            # line 195 "..\..\Admin\stdsetting.aspx"
            // MaxLength 2 stops the browser from accepting a third character: "30" fits and "100"
            // cannot be typed. It limits length only, so "0" or "99" still fit. The onkeypress
            // attribute set next returns the result of the client function OnlyNumber, and a false
            // result cancels the keystroke.
            __ctrl.MaxLength = 2;
            # line default
            # line hidden
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 313838;
        u[3] = 194;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Adds the hint "( From 1 to 30 Days)", which renders after the textbox inside the panel. It
    /// is plain text and applies no check of its own.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control904()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ( From 1 to 30 Days)\r\n                                    ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314032;
        u[3] = 100;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates pnlR2Days and fills it with the prompt, the textbox and the range hint. The panel
    /// renders as one container, so setting its Visible to false hides all five children together.
    /// </summary>
    System.Web.UI.WebControls.Panel __BuildControlpnlR2Days() {

#line 1222 "..\..\Admin\stdsetting.aspx"
this.pnlR2Days = new System.Web.UI.WebControls.Panel();

#line default
#line hidden

#line 1222 "..\..\Admin\stdsetting.aspx"
this.pnlR2Days.ApplyStyleSheetSkin(this);

#line default
#line hidden
System.Web.UI.WebControls.Panel __ctrl = this.pnlR2Days;

#line 1222 "..\..\Admin\stdsetting.aspx"
__ctrl.ID = "pnlR2Days";

#line default
#line hidden
        // Children are added through IParserAccessor.AddParsedSubObject, the entry point a control
        // uses for children declared in markup. For a Panel, this appends them to its Controls
        // collection in call order.
        System.Web.UI.LiteralControl __ctrl1 = __BuildControl__control902();
        System.Web.UI.IParserAccessor __parser = __ctrl;
        __parser.AddParsedSubObject(__ctrl1);

        // The label is added second, right after the leading whitespace, so it renders before the
        // textbox.
        System.Web.UI.WebControls.Label __ctrl2 = __BuildControlLabel90();
        __parser.AddParsedSubObject(__ctrl2);

        System.Web.UI.LiteralControl __ctrl3 = __BuildControl__control903();
        __parser.AddParsedSubObject(__ctrl3);

        // The textbox is added fourth, between the separator and the hint, so the panel reads as
        // "Enter No of Days [box] ( From 1 to 30 Days)". Swapping these calls would reorder that
        // output.
        System.Web.UI.WebControls.TextBox __ctrl4 = __BuildControltxtR2AbsentDaysBefore();
        __parser.AddParsedSubObject(__ctrl4);

        System.Web.UI.LiteralControl __ctrl5 = __BuildControl__control904();
        __parser.AddParsedSubObject(__ctrl5);

            // The panel's trace array is filled only after all five children are attached, so it
            // describes the finished container.
            object[] u = new object[5];
            u[0] = __ctrl;
            u[2] = 313638;
            u[3] = 506;
            u[4] = false;
            __PageInspector_SetTraceData(u);
            return __ctrl;
    }

    /// <summary>
    /// Whitespace only. It separates the previous content from the mail options that follow.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control905()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314144;
        u[3] = 38;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Whitespace that precedes the birthday-mail checkbox. Browsers collapse runs of whitespace,
    /// so its exact length does not change the layout.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control906()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314227;
        u[3] = 38;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the birthday-mail checkbox and stores it in chkBirthdyMail. It has no AutoPostBack,
    /// so toggling it does nothing on the server until another control submits the form.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkBirthdyMail() {

            # line 1243 "..\..\Admin\stdsetting.aspx"
            this.chkBirthdyMail = new System.Web.UI.WebControls.CheckBox();
            # line default
            # line hidden
            # line 1243 "..\..\Admin\stdsetting.aspx"
            this.chkBirthdyMail.ApplyStyleSheetSkin(this);
            # line default
            # line hidden
            System.Web.UI.WebControls.CheckBox __ctrl = this.chkBirthdyMail;
            # line 1243 "..\..\Admin\stdsetting.aspx"
            __ctrl.ID = "chkBirthdyMail";
            # line default
            # line hidden
            # line 1243 "..\..\Admin\stdsetting.aspx"
            // The Text is rendered as a label tied to the checkbox, so clicking the caption also
            // toggles the box.
            __ctrl.Text = "Send Birthday Mail";
            # line default
            # line hidden

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314265;
        u[3] = 77;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Whitespace between the birthday and anniversary options.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control907()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314342;
        u[3] = 38;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the anniversary-mail checkbox in chkAnniversaryMail. Like the birthday option, it is
    /// read only when the form is submitted.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkAnniversaryMail() {

                # line 1245 "..\..\Admin\stdsetting.aspx"
                this.chkAnniversaryMail = new System.Web.UI.WebControls.CheckBox();
                # line default
                # line hidden
                # line 1245 "..\..\Admin\stdsetting.aspx"
                this.chkAnniversaryMail.ApplyStyleSheetSkin(this);
                # line default
                # line hidden
                System.Web.UI.WebControls.CheckBox __ctrl = this.chkAnniversaryMail;
                # line 1245 "..\..\Admin\stdsetting.aspx"
                __ctrl.ID = "chkAnniversaryMail";
                # line default
                # line hidden
                # line 1245 "..\..\Admin\stdsetting.aspx"
                __ctrl.Text = "Send Anniversary Mail";
                # line default
                # line hidden

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314380;
        u[3] = 84;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Whitespace between the anniversary and work-anniversary options.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control908()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314464;
        u[3] = 38;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the work-anniversary checkbox in chkworkAnniversayEmail, with the field name used
    /// exactly as written. Page code has to reference that spelling.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkworkAnniversayEmail() {

                # line 1247 "..\..\Admin\stdsetting.aspx"
                this.chkworkAnniversayEmail = new System.Web.UI.WebControls.CheckBox();
                # line default
                # line hidden
                # line 1247 "..\..\Admin\stdsetting.aspx"
                this.chkworkAnniversayEmail.ApplyStyleSheetSkin(this);
                # line default
                # line hidden
                System.Web.UI.WebControls.CheckBox __ctrl = this.chkworkAnniversayEmail;
                # line 1247 "..\..\Admin\stdsetting.aspx"
                __ctrl.ID = "chkworkAnniversayEmail";
                # line default
                # line hidden
                # line 1247 "..\..\Admin\stdsetting.aspx"
                __ctrl.Text = "Send Work Anniversary Mail";
                # line default
                # line hidden

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314502;
        u[3] = 93;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Whitespace with one more space than its neighbours. Collapsed whitespace makes this
    /// difference invisible in the rendered page.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control909()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                     ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314595;
        u[3] = 39;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the SMS option in chkSendSMSToEmployee. It has no postback, so its Checked value
    /// reaches the server only with the next submit.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkSendSMSToEmployee() {

                    # line 1249 "..\..\Admin\stdsetting.aspx"
                    this.chkSendSMSToEmployee = new System.Web.UI.WebControls.CheckBox();
        # line default
        # line hidden
                  # line 1249 "..\..\Admin\stdsetting.aspx"
                    this.chkSendSMSToEmployee.ApplyStyleSheetSkin(this);
        # line default
        # line hidden
                  System.Web.UI.WebControls.CheckBox __ctrl = this.chkSendSMSToEmployee;
                  # line 1249 "..\..\Admin\stdsetting.aspx"
                    __ctrl.ID = "chkSendSMSToEmployee";
        # line default
        # line hidden
                  # line 1249 "..\..\Admin\stdsetting.aspx"
                    __ctrl.Text = "Send SMS To Employee";
        # line default
        # line hidden


        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314634;
        u[3] = 85;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Whitespace before the nested late-mark group begins.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control910()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314719;
        u[3] = 38;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Opens a nested fieldset and legend inside the current cell. The late-mark checkbox becomes
    /// the legend caption, and control912's fragment closes the legend.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control911()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        <fieldset>\r\n                                            <legend>\r\n                                                ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314810;
        u[3] = 156;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the checkbox that heads the late-mark group and stores it in chkR7LateMark.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkR7LateMark() {

                    # line 1265 "..\..\Admin\stdsetting.aspx"
                    this.chkR7LateMark = new System.Web.UI.WebControls.CheckBox();
        # line default
        # line hidden
                  # line 1265 "..\..\Admin\stdsetting.aspx"
                    this.chkR7LateMark.ApplyStyleSheetSkin(this);
        # line default
        # line hidden
                  System.Web.UI.WebControls.CheckBox __ctrl = this.chkR7LateMark;
                  # line 1265 "..\..\Admin\stdsetting.aspx"
                    __ctrl.Text = "Late Mark Notification";
        # line default
        # line hidden
                  # line 1265 "..\..\Admin\stdsetting.aspx"
                   __ctrl.ID = "chkR7LateMark";
        # line default
        # line hidden
                  # line 1265 "..\..\Admin\stdsetting.aspx"
                    // AutoPostBack together with the CheckedChanged subscription below means that
                    // ticking or clearing the box posts the form and runs
                    // chkR7LateMark_CheckedChanged on the server.
                    __ctrl.AutoPostBack = true;
        # line default
        # line hidden
                  # line 1265 "..\..\Admin\stdsetting.aspx"
                    __ctrl.CheckedChanged += new System.EventHandler(this.chkR7LateMark_CheckedChanged);
        # line default
        # line hidden


        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 314966;
        u[3] = 201;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Closes the late-mark legend. Content after this fragment forms the body of the group.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control912()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </legend>\r\n                                            ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 315167;
        u[3] = 101;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the manager-mail option for late marks in chkLMSendHodMail, placed in the body of
    /// the late-mark group.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkLMSendHodMail() {

                # line 1273 "..\..\Admin\stdsetting.aspx"
                this.chkLMSendHodMail = new System.Web.UI.WebControls.CheckBox();
                # line default
                # line hidden
                # line 1273 "..\..\Admin\stdsetting.aspx"
                this.chkLMSendHodMail.ApplyStyleSheetSkin(this);
                # line default
                # line hidden
                System.Web.UI.WebControls.CheckBox __ctrl = this.chkLMSendHodMail;
                # line 1273 "..\..\Admin\stdsetting.aspx"
                __ctrl.Text = "Send Late Mark Email to Manager";
                # line default
                # line hidden
                # line 1273 "..\..\Admin\stdsetting.aspx"
                __ctrl.ID = "chkLMSendHodMail";
                # line default
                # line hidden
                # line 1273 "..\..\Admin\stdsetting.aspx"
                // Starts disabled, so the browser shows it greyed out and the user cannot change
                // it. Browsers also leave disabled inputs out of the submitted form data. Nothing
                // in these builders enables it again.
                __ctrl.Enabled = false;
                # line default
                # line hidden

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 315268;
        u[3] = 157;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Inserts a line break so each late-mark option sits on its own line.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control913()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                            ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 315425;
        u[3] = 98;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the late-coming-today option. Its properties are set through the chkLateComingForDay
    /// field rather than __ctrl, but both refer to the same object.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkLateComingForDay() {

                    # line 1278 "..\..\Admin\stdsetting.aspx"
                    this.chkLateComingForDay = new System.Web.UI.WebControls.CheckBox();
        # line default
        # line hidden
                  # line 1278 "..\..\Admin\stdsetting.aspx"
                    this.chkLateComingForDay.ApplyStyleSheetSkin(this);
        # line default
        # line hidden
                  System.Web.UI.WebControls.CheckBox __ctrl = this.chkLateComingForDay;
                  # line 1278 "..\..\Admin\stdsetting.aspx"
                    this.chkLateComingForDay.Text = "Send Late Coming for the day notification";
        # line default
        # line hidden
                  # line 1278 "..\..\Admin\stdsetting.aspx"
                    // Disabled from the start, like the manager-mail option above it in this
                    // group.
                    this.chkLateComingForDay.Enabled = false;
        # line default
        # line hidden
                  # line 1278 "..\..\Admin\stdsetting.aspx"
                    this.chkLateComingForDay.ID = "chkLateComingForDay";
        # line default
        # line hidden


        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 315523;
        u[3] = 170;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Another line break, placed before the yesterday option.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control914()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                            ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 315693;
        u[3] = 98;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the late-coming-yesterday option in chkLateComingForYest. This builder sets ID
    /// before Text, but the result is the same.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkLateComingForYest() {

                    # line 1280 "..\..\Admin\stdsetting.aspx"
                    this.chkLateComingForYest = new System.Web.UI.WebControls.CheckBox();
        # line default
        # line hidden
                  # line 1280 "..\..\Admin\stdsetting.aspx"
                    this.chkLateComingForYest.ApplyStyleSheetSkin(this);
        # line default
        # line hidden
                  System.Web.UI.WebControls.CheckBox __ctrl = this.chkLateComingForYest;
                  # line 1280 "..\..\Admin\stdsetting.aspx"
                   __ctrl.ID = "chkLateComingForYest";
        # line default
        # line hidden
                  # line 1280 "..\..\Admin\stdsetting.aspx"
                    __ctrl.Text = "Send Late Coming for yesterday notification";
        # line default
        # line hidden
                  # line 1280 "..\..\Admin\stdsetting.aspx"
                    // Disabled from the start. All three options in the late-mark body begin in
                    // this state.
                    __ctrl.Enabled = false;
        # line default
        # line hidden


        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 315791;
        u[3] = 173;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Closes the late-mark fieldset and opens the next one. Its legend is left open for the
    /// early-going-today checkbox.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control915()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </fieldset>\r\n                                        <fieldset>\r\n                                            <legend>\r\n                                                ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 315964;
        u[3] = 209;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the checkbox that heads the early-going-today group and stores it in
    /// chkR7EarlyGoingFortheDay.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkR7EarlyGoingFortheDay() {

                # line 1286 "..\..\Admin\stdsetting.aspx"
                this.chkR7EarlyGoingFortheDay = new System.Web.UI.WebControls.CheckBox();
                # line default
                # line hidden
                # line 1286 "..\..\Admin\stdsetting.aspx"
                this.chkR7EarlyGoingFortheDay.ApplyStyleSheetSkin(this);
                # line default
                # line hidden
                System.Web.UI.WebControls.CheckBox __ctrl = this.chkR7EarlyGoingFortheDay;
                # line 1286 "..\..\Admin\stdsetting.aspx"
                __ctrl.Text = "Early Going For The Day Notification";
                # line default
                # line hidden
                # line 1286 "..\..\Admin\stdsetting.aspx"
                __ctrl.ID = "chkR7EarlyGoingFortheDay";
                # line default
                # line hidden
                # line 1286 "..\..\Admin\stdsetting.aspx"
                // Posting back on change lets chkR7EarlyGoingFortheDay_CheckedChanged run as soon
                // as the box is toggled.
                __ctrl.AutoPostBack = true;
                # line default
                # line hidden
                # line 1286 "..\..\Admin\stdsetting.aspx"
                __ctrl.CheckedChanged += new System.EventHandler(this.chkR7EarlyGoingFortheDay_CheckedChanged);
                # line default
                # line hidden

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 316173;
        u[3] = 237;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Closes the early-going-today legend and starts the group body.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control916()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </legend>\r\n                                            ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 316410;
        u[3] = 101;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Assigns the field and the local __ctrl in one expression, so both refer to the same checkbox
    /// before the skin is applied through the field.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkEGFDSendHodMail() {

    # line default
    # line hidden

            System.Web.UI.WebControls.CheckBox __ctrl = 
# line 1290 "..\..\Admin\stdsetting.aspx"
           this.chkEGFDSendHodMail = new global::System.Web.UI.WebControls.CheckBox();
    # line default
    # line hidden

        
    # line 1290 "..\..\Admin\stdsetting.aspx"
        this.chkEGFDSendHodMail.ApplyStyleSheetSkin(this);

    # line default
    # line hidden
        
    # line 1290 "..\..\Admin\stdsetting.aspx"
      __ctrl.Text = "Send Early Going For The Day Email to  Manager";

    # line default
    # line hidden

    # line 1290 "..\..\Admin\stdsetting.aspx"
        __ctrl.ID = "chkEGFDSendHodMail";

    # line default
    # line hidden

    # line 1290 "..\..\Admin\stdsetting.aspx"
        // Starts disabled, like the late-mark manager option, so it cannot be ticked and its value
        // is not posted.
        __ctrl.Enabled = false;

    # line default
    # line hidden


        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 316511;
        u[3] = 174;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Closes the early-going-today fieldset and opens the early-going-yesterday group with its
    /// legend left open.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control917()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </fieldset>\r\n                                        <fieldset>\r\n                                            <legend>\r\n                                                ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 316696;
        u[3] = 209;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the checkbox that heads the early-going-yesterday group and stores it in
    /// chkR7EarlyGoingForYesterday.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkR7EarlyGoingForYesterday() {

                    # line 1295 "..\..\Admin\stdsetting.aspx"
                    this.chkR7EarlyGoingForYesterday = new System.Web.UI.WebControls.CheckBox();
        # line default
        # line hidden
                  # line 1295 "..\..\Admin\stdsetting.aspx"
                    this.chkR7EarlyGoingForYesterday.ApplyStyleSheetSkin(this);
        # line default
        # line hidden
                  System.Web.UI.WebControls.CheckBox __ctrl = this.chkR7EarlyGoingForYesterday;
                  # line 1295 "..\..\Admin\stdsetting.aspx"
                    __ctrl.Text = "Early Going For Yesterday Notification";
        # line default
        # line hidden
                  # line 1295 "..\..\Admin\stdsetting.aspx"
                    __ctrl.ID = "chkR7EarlyGoingForYesterday";
        # line default
        # line hidden
                  # line 1295 "..\..\Admin\stdsetting.aspx"
                    // AutoPostBack with the handler below submits the form on every toggle and
                    // runs chkR7EarlyGoingForYesterday_CheckedChanged.
                    __ctrl.AutoPostBack = true;
        # line default
        # line hidden
                  # line 1295 "..\..\Admin\stdsetting.aspx"
                    __ctrl.CheckedChanged += new System.EventHandler(this.chkR7EarlyGoingForYesterday_CheckedChanged);
        # line default
        # line hidden


        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 316905;
        u[3] = 298;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Closes the early-going-yesterday legend.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control918()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </legend>\r\n                                            ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 317203;
        u[3] = 101;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Uses the same combined field-and-local assignment as chkEGFDSendHodMail, so __ctrl and
    /// chkEGFYSendHODEmail are the same instance.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkEGFYSendHODEmail() {

    # line default
    # line hidden

            System.Web.UI.WebControls.CheckBox __ctrl = 
# line 1299 "..\..\Admin\stdsetting.aspx"
           this.chkEGFYSendHODEmail = new global::System.Web.UI.WebControls.CheckBox();
    # line default
    # line hidden


    # line 1299 "..\..\Admin\stdsetting.aspx"
        this.chkEGFYSendHODEmail.ApplyStyleSheetSkin(this);

    # line default
    # line hidden


    # line 1299 "..\..\Admin\stdsetting.aspx"
      __ctrl.Text = "Send Early Going For Yesterday Email to Manager";

    # line default
    # line hidden


    # line 1299 "..\..\Admin\stdsetting.aspx"
        __ctrl.ID = "chkEGFYSendHODEmail";

    # line default
    # line hidden


    # line 1299 "..\..\Admin\stdsetting.aspx"
        // Disabled from the start, so this manager option stays inactive until code elsewhere on
        // the page changes Enabled.
        __ctrl.Enabled = false;

    # line default
    # line hidden



        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 317304;
        u[3] = 176;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Closes the early-going-yesterday fieldset and opens the group for punches missing yesterday.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control919()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </fieldset>\r\n                                        <fieldset>\r\n                                            <legend>\r\n                                                ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 317491;
        u[3] = 209;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the checkbox that heads the missing-punch-yesterday group and stores it in
    /// chkR7NoPunchFoundYesterday.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkR7NoPunchFoundYesterday() {

                # line 1306 "..\..\Admin\stdsetting.aspx"
                this.chkR7NoPunchFoundYesterday = new System.Web.UI.WebControls.CheckBox();
                # line default
                # line hidden
                # line 1306 "..\..\Admin\stdsetting.aspx"
                this.chkR7NoPunchFoundYesterday.ApplyStyleSheetSkin(this);
                # line default
                # line hidden
                System.Web.UI.WebControls.CheckBox __ctrl = this.chkR7NoPunchFoundYesterday;
                # line 1306 "..\..\Admin\stdsetting.aspx"
                __ctrl.Text = "Mark In Or Mark Out, Not Found For Yesterday";
                # line default
                # line hidden
                # line 1306 "..\..\Admin\stdsetting.aspx"
                __ctrl.ID = "chkR7NoPunchFoundYesterday";
                # line default
                # line hidden
                # line 1306 "..\..\Admin\stdsetting.aspx"
                // Toggling posts the form and runs chkR7NoPunchFoundYesterday_CheckedChanged
                // through the subscription below.
                __ctrl.AutoPostBack = true;
                # line default
                # line hidden
                # line 1306 "..\..\Admin\stdsetting.aspx"
                __ctrl.CheckedChanged += new System.EventHandler(this.chkR7NoPunchFoundYesterday_CheckedChanged);
                # line default
                # line hidden

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 317700;
        u[3] = 249;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Closes the missing-punch-yesterday legend.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control920()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </legend>\r\n                                            ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 317949;
        u[3] = 101;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the manager-mail option for missing punches yesterday in chkNPFYSendHODEmail. Its
    /// caption is the longest in this group.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkNPFYSendHODEmail() {

                # line 1310 "..\..\Admin\stdsetting.aspx"
                this.chkNPFYSendHODEmail = new System.Web.UI.WebControls.CheckBox();
                # line default
                # line hidden
                # line 1310 "..\..\Admin\stdsetting.aspx"
                this.chkNPFYSendHODEmail.ApplyStyleSheetSkin(this);
                # line default
                # line hidden
                System.Web.UI.WebControls.CheckBox __ctrl = this.chkNPFYSendHODEmail;
                # line 1310 "..\..\Admin\stdsetting.aspx"
                __ctrl.Text = "Send Mark In Or Mark Out, Not Found For Yesterday Email to Manager";
                # line default
                # line hidden
                # line 1310 "..\..\Admin\stdsetting.aspx"
                __ctrl.ID = "chkNPFYSendHODEmail";
                # line default
                # line hidden
                # line 1310 "..\..\Admin\stdsetting.aspx"
                // Disabled from the start, matching the other manager-mail options.
                __ctrl.Enabled = false;
                # line default
                # line hidden

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 318050;
        u[3] = 195;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Closes the previous fieldset and opens the group for punches missing over several days.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control921()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </fieldset>\r\n                                        <fieldset>\r\n                                            <legend>\r\n                                                ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 318256;
        u[3] = 209;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the checkbox that heads the N-days group and stores it in chkR7NoPunchFoundConti.
    /// </summary>
    System.Web.UI.WebControls.CheckBox __BuildControlchkR7NoPunchFoundConti() {

                # line 1317 "..\..\Admin\stdsetting.aspx"
                this.chkR7NoPunchFoundConti = new System.Web.UI.WebControls.CheckBox();
                # line default
                # line hidden
                # line 1317 "..\..\Admin\stdsetting.aspx"
                this.chkR7NoPunchFoundConti.ApplyStyleSheetSkin(this);
                # line default
                # line hidden
                System.Web.UI.WebControls.CheckBox __ctrl = this.chkR7NoPunchFoundConti;
                # line 1317 "..\..\Admin\stdsetting.aspx"
                __ctrl.Text = "Mark In Or Mark Out, Not Found For N Days";
                # line default
                # line hidden
                # line 1317 "..\..\Admin\stdsetting.aspx"
                __ctrl.ID = "chkR7NoPunchFoundConti";
                # line default
                # line hidden
                # line 1317 "..\..\Admin\stdsetting.aspx"
                // AutoPostBack with the handler below runs chkR7NoPunchFoundConti_CheckedChanged
                // on every toggle.
                __ctrl.AutoPostBack = true;
                # line default
                # line hidden
                # line 1317 "..\..\Admin\stdsetting.aspx"
                __ctrl.CheckedChanged += new System.EventHandler(this.chkR7NoPunchFoundConti_CheckedChanged);
                # line default
                # line hidden

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 318465;
        u[3] = 238;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Closes the N-days legend so the label that follows sits in the group body.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control922()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </legend>\r\n                                            ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 318703;
        u[3] = 101;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Creates the descriptive label for the N-days email in lblMarkinoutnotfound. It has only
    /// fixed text and is not linked to any input.
    /// </summary>
    System.Web.UI.WebControls.Label __BuildControllblMarkinoutnotfound() {

                # line 1320 "..\..\Admin\stdsetting.aspx"
                this.lblMarkinoutnotfound = new System.Web.UI.WebControls.Label();
                # line default
                # line hidden
                # line 1320 "..\..\Admin\stdsetting.aspx"
                this.lblMarkinoutnotfound.ApplyStyleSheetSkin(this);
                # line default
                # line hidden
                System.Web.UI.WebControls.Label __ctrl = this.lblMarkinoutnotfound;
                # line 1320 "..\..\Admin\stdsetting.aspx"
                __ctrl.Text = "Send Email If Mark In Or Mark Out Not Found For N Days";
                # line default
                # line hidden
                # line 1320 "..\..\Admin\stdsetting.aspx"
                __ctrl.ID = "lblMarkinoutnotfound";
                # line default
                # line hidden

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 318804;
        u[3] = 165;
        u[4] = false;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }

    /// <summary>
    /// Trailing whitespace after the label. This fragment leaves the N-days fieldset open for the
    /// content that follows it.
    /// </summary>
    System.Web.UI.LiteralControl __BuildControl__control923()
{
        System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");

        object[] u = new object[5];
        u[0] = __ctrl;
        u[2] = 318969;
        u[3] = 46;
        u[4] = true;
        __PageInspector_SetTraceData(u);
        return __ctrl;
    }
}
}
#pragma warning restore 1591
