/*
 * Builds the controls for a settings form, one method per control: text boxes for three numbered
 * row ranges and their titles, a "Box SetUp" header of grey labels, and title, description and
 * color inputs for each box, with HTML table markup between them held in literal controls. Each
 * input builder creates the control, stores it in the page field of the same name, binds it to
 * this page, applies the page's stylesheet skin, then sets ID, width, CSS class and limits before
 * returning it. The literal fragments open and close table cells and rows around the inputs, so
 * the returned controls only form a well-formed table when added in the sequence the markup
 * implies. The color picker extender finds its text box and button by string ID, so those IDs have
 * to stay in step.
 */
using System;

namespace ASP {

/// <summary>
/// Page class for the settings form; it inherits PMSStdSett and acts as its own HTTP handler, and
/// every builder below fills one of the fields it shares with that base page.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class pms_pmsstdsett_aspx : global::PMSStdSett, System.Web.IHttpHandler {

/// <summary>
/// Creates the first range box of row 1. Its width, class, length limit and keypress filter are
/// repeated unchanged for every range box on the page.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRow1Range1() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtRow1Range1 = @__ctrl;
#pragma warning restore 612, 618
// Binding the control to this page as its template control lets it resolve relative paths and
// templates against the page.
@__ctrl.TemplateControl = this;
// The stylesheet skin is applied before the explicit settings below, so the width, class and other
// values set here override anything the skin sets.
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtRow1Range1";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
// Three characters allow values such as "100" or "2.5" but not "12.5". The keypress attribute
// returns the result of the client function OnlyNumberWithDecimal, and in the browser a false
// return cancels the keystroke.
@__ctrl.MaxLength = 3;
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumberWithDecimal(this)");
// Passes the finished control with fixed per-control values to __PageInspector_SetTraceData; it
// has no effect on the control's own settings.
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
101562,
154,
false});
return @__ctrl;
}

/// <summary>
/// Second range box of row 1, configured the same way as the first so both ends of the range take
/// the same three-character numeric input.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRow1Range2() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtRow1Range2 = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtRow1Range2";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 3;
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumberWithDecimal(this)");
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
101994,
154,
false});
return @__ctrl;
}

/// <summary>
/// Closes the asterisk cell of the previous row, ends that row and opens the "Row 1 Range" row up
/// to an open narrow cell. The first row-1 range box is meant to sit directly after this markup.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control218() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                            *
                                        </td>
                                    </tr>
                                    <tr style=""height: 25px"">
                                        <td style=""width: 10%"">Row 1 Range
                                        </td>
                                        <td style=""width: 1%"">
                                            ");
// Literals are bound to the page but get no skin, since they only emit fixed markup.
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
101129,
433,
true});
return @__ctrl;
}


/// <summary>
/// Closes the cell holding the first range box and leaves the row open for the next cell fragment.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control219() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
101716,
89,
true});
return @__ctrl;
}


/// <summary>
/// Opens the second narrow cell of the row, the one that takes the second range box.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control220() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        <td style=""width: 1%"">
                                            ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
101884,
110,
true});
return @__ctrl;
}


/// <summary>
/// Title box for row 1. It is 250 pixels wide and takes up to 255 characters, and it has no
/// keypress filter, so any text can be typed.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRow1Title() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtRow1Title = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtRow1Title";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
// The length limit is enforced by the browser through the rendered input's maxlength attribute.
@__ctrl.MaxLength = 255;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
102306,
108,
false});
return @__ctrl;
}


/// <summary>
/// Closes the second range cell and opens the wide 30% cell for the row title.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control221() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td style=""width: 30%"">
                                            ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
102148,
158,
true});
return @__ctrl;
}


/// <summary>
/// First range box of row 2, with the same three-character numeric limits as the row-1 range boxes.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRow2Range1() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtRow2Range1 = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtRow2Range1";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 3;
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumberWithDecimal(this)");
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
102847,
154,
false});
return @__ctrl;
}


/// <summary>
/// Ends row 1 after its asterisk cell and opens the "Row 2 Range" row, mirroring the row-1
/// fragment.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control222() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                            *
                                        </td>
                                    </tr>
                                    <tr style=""height: 25px"">
                                        <td style=""width: 10%"">Row 2 Range
                                        </td>
                                        <td style=""width: 1%"">
                                            ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
102414,
433,
true});
return @__ctrl;
}


/// <summary>
/// Closes the cell holding the first row-2 range box.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control223() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
103001,
89,
true});
return @__ctrl;
}


/// <summary>
/// Opens the narrow cell for the second row-2 range box.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control224() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        <td style=""width: 1%"">
                                            ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
103169,
110,
true});
return @__ctrl;
}


/// <summary>
/// Second range box of row 2. The ID "txtRow2Range2" is what the browser posts back, so it must
/// match the field name the page reads.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRow2Range2() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtRow2Range2 = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtRow2Range2";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 3;
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumberWithDecimal(this)");
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
103279,
154,
false});
return @__ctrl;
}


/// <summary>
/// Closes the second range cell of row 2 and opens its 30% title cell.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control225() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td style=""width: 30%"">
                                            ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
103433,
158,
true});
return @__ctrl;
}


/// <summary>
/// Title box for row 2, with the same 250-pixel width and 255-character limit as the row-1 title.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRow2Title() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtRow2Title = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtRow2Title";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 255;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
103591,
108,
false});
return @__ctrl;
}


/// <summary>
/// Ends row 2 and opens the "Row 3 Range" row, leaving a narrow cell open for the first row-3 range
/// box.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control226() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                            *
                                        </td>
                                    </tr>
                                    <tr style=""height: 25px"">
                                        <td style=""width: 10%"">Row 3 Range
                                        </td>
                                        <td style=""width: 1%"">
                                            ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
103699,
433,
true});
return @__ctrl;
}


/// <summary>
/// First range box of row 3, configured like the other range boxes.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRow3Range1() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtRow3Range1 = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtRow3Range1";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 3;
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumberWithDecimal(this)");
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
104132,
154,
false});
return @__ctrl;
}


/// <summary>
/// Closes the first row-3 range cell.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control227() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
104286,
89,
true});
return @__ctrl;
}


/// <summary>
/// Opens the narrow cell that takes the second row-3 range box.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control228() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        <td style=""width: 1%"">
                                            ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
104454,
110,
true});
return @__ctrl;
}


/// <summary>
/// Second range box of row 3, the last numeric range input on the page.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRow3Range2() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtRow3Range2 = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtRow3Range2";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 3;
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumberWithDecimal(this)");
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
104564,
154,
false});
return @__ctrl;
}


/// <summary>
/// Closes the last range cell and opens the 30% cell for the row-3 title.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control229() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td style=""width: 30%"">
                                            ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
104718,
158,
true});
return @__ctrl;
}


/// <summary>
/// Title box for row 3, the last of the three row titles.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRow3Title() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtRow3Title = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtRow3Title";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 255;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
104876,
108,
false});
return @__ctrl;
}


/// <summary>
/// Closes the row-3 title cell, the last row, the range table and its fieldset, adds a line break,
/// then opens a new fieldset with a bold "Box SetUp" legend. Every control built after this one
/// belongs inside that fieldset.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control230() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                            *
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                            <br />
                            <fieldset>
                                <legend style=""font-family: Verdana; font-size: 10pt; height: 36px; font-weight: bold"">Box SetUp</legend>
                                ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
104984,
469,
true});
return @__ctrl;
}


/// <summary>
/// Starts the box table with a header row: a 35-pixel spacer cell matching the width of the later
/// "Box n" label cells, then a grey cell for the first column label.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control232() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                        <table width=""100%"">
                                            <tr style=""height: 30px"">
                                                <td style=""width: 35px""></td>
                                                <td style=""background-color: #e9e9e9;"">
                                                    ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
105558,
355,
true});
return @__ctrl;
}


/// <summary>
/// Header label for the title column. The color built from 233, 233, 233 equals #e9e9e9 (233 is
/// 0xE9), the same grey as the cell in the preceding markup, so the label blends into its cell.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControllblTitle() {
global::System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.Label();
#pragma warning disable 612, 618
lblTitle = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "lblTitle";
@__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
@__ctrl.Font.Bold = true;
@__ctrl.Text = "Title";
// All three header labels are 70 pixels wide with bold text, so they render the same.
@__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
105913,
172,
false});
return @__ctrl;
}


/// <summary>
/// Closes the title header cell and opens the next grey header cell.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control233() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td style=""background-color: #e9e9e9;"">
                                                    ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
106085,
198,
true});
return @__ctrl;
}


/// <summary>
/// Header label for the description column, styled like the title label.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControllblDescription() {
global::System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.Label();
#pragma warning disable 612, 618
lblDescription = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "lblDescription";
@__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
@__ctrl.Font.Bold = true;
@__ctrl.Text = "Description";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
106283,
184,
false});
return @__ctrl;
}


/// <summary>
/// Closes the description header cell and opens the grey cell for the last header label.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control234() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td style=""background-color: #e9e9e9;"">
                                                    ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
106467,
198,
true});
return @__ctrl;
}


/// <summary>
/// Header label for the color column, matching the other two labels so the header row is uniform.
/// </summary>
private global::System.Web.UI.WebControls.Label @__BuildControllblBackColor() {
global::System.Web.UI.WebControls.Label @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.Label();
#pragma warning disable 612, 618
lblBackColor = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "lblBackColor";
@__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
@__ctrl.Font.Bold = true;
@__ctrl.Text = "Back Color";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
106665,
181,
false});
return @__ctrl;
}


/// <summary>
/// Ends the header row and starts the "Box 1" row, with the label in a 35-pixel cell lined up under
/// the spacer, then opens a 30% cell for the box title.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control235() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""width: 35px"">Box 1
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
106846,
417,
true});
return @__ctrl;
}


/// <summary>
/// Title input for box 1. Box inputs allow 150 characters, fewer than the 255 allowed for row
/// titles.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtBox1Title() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtBox1Title = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtBox1Title";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 150;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
107263,
108,
false});
return @__ctrl;
}


/// <summary>
/// Closes the box-1 title cell and opens its description cell.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control236() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
107371,
182,
true});
return @__ctrl;
}


/// <summary>
/// Description input for box 1, with the same width and limit as the title.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtBox1Desc() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtBox1Desc = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtBox1Desc";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 150;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
107553,
107,
false});
return @__ctrl;
}


/// <summary>
/// Closes the description cell and opens the 30% cell that holds the color box, its button and the
/// picker.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control237() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>

                                                <td style=""width: 30%"">
                                                    ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
107660,
184,
true});
return @__ctrl;
}


/// <summary>
/// Text box that holds box 1's color value. The picker extender uses it both as the target it
/// writes to and as the sample it colors.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtBox1Color() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtBox1Color = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtBox1Color";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 150;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
107844,
108,
false});
return @__ctrl;
}


/// <summary>
/// Whitespace only; it separates the color box from the button inside the same cell.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control238() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
107952,
54,
true});
return @__ctrl;
}


/// <summary>
/// Button that opens the color picker. The pointer cursor is set as a raw Style attribute rather
/// than through a typed property.
/// </summary>
private global::System.Web.UI.WebControls.Button @__BuildControlbtnBox1Color() {
global::System.Web.UI.WebControls.Button @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.Button();
#pragma warning disable 612, 618
btnBox1Color = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer");

@__ctrl.ID = "btnBox1Color";
// The "..." text and tooltip are the only cues the user gets that the button picks a color.
@__ctrl.Text = "...";
@__ctrl.ToolTip = "Select color.";
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
108006,
106,
false});
return @__ctrl;
}


/// <summary>
/// Whitespace only, placed between the button and the picker extender in the same cell.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control239() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
108112,
54,
true});
return @__ctrl;
}


/// <summary>
/// Color picker for box 1. It renders no visible control of its own and acts on the controls it
/// names by ID.
/// </summary>
private AjaxControlToolkit.ColorPickerExtender @__BuildControltxtBox1ColorCPE() {
AjaxControlToolkit.ColorPickerExtender @__ctrl;
@__ctrl = new AjaxControlToolkit.ColorPickerExtender();
#pragma warning disable 612, 618
txtBox1ColorCPE = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtBox1ColorCPE";
// The target, popup button and sample IDs are plain strings resolved at run time, so renaming
// txtBox1Color or btnBox1Color without updating them here breaks the picker.
@__ctrl.TargetControlID = "txtBox1Color";
@__ctrl.PopupButtonID = "btnBox1Color";
@__ctrl.SampleControlID = "txtBox1Color";
// TopRight places the popup at the top right of its anchor.
@__ctrl.PopupPosition = AjaxControlToolkit.PositioningMode.TopRight;
@__ctrl.Enabled = true;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
108166,
329,
false});
return @__ctrl;
}


/// <summary>
/// Closes the box-1 color cell and row and opens the "Box 2" row with its 30% title cell, repeating
/// the box-1 layout.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control240() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""width: 35px"">Box 2
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
108495,
417,
true});
return @__ctrl;
}


/// <summary>
/// Title input for box 2, limited to 150 characters like box 1.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtBox2Title() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtBox2Title = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtBox2Title";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 150;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
108912,
108,
false});
return @__ctrl;
}


/// <summary>
/// Closes the box-2 title cell and opens its description cell.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control241() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td style=""width: 30%"">
                                                    ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
109020,
182,
true});
return @__ctrl;
}


/// <summary>
/// Description input for box 2, with the same 250-pixel width and 150-character limit as box 1's.
/// </summary>
private global::System.Web.UI.WebControls.TextBox @__BuildControltxtBox2Desc() {
global::System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new global::System.Web.UI.WebControls.TextBox();
#pragma warning disable 612, 618
txtBox2Desc = @__ctrl;
#pragma warning restore 612, 618
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txtBox2Desc";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "input1";
@__ctrl.MaxLength = 150;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
109202,
107,
false});
return @__ctrl;
}


/// <summary>
/// Closes the box-2 description cell and opens the 30% cell meant for box 2's color input,
/// following the layout of box 1.
/// </summary>
private global::System.Web.UI.LiteralControl @__BuildControl__control242() {
System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>

                                                <td style=""width: 30%"">
                                                    ");
@__ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] { @__ctrl, 
null,
109309,
184,
true});
return @__ctrl;
}

}
}
