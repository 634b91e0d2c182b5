/*
 * Builds part of a page's control tree: Repeater1's item template, which turns each bound row into
 * a divMQuery div holding divQuery (seventeen hidden fields among labels and literals), the imgEmp
 * image, ltrPostedBy and ltrPendingTime, the lnkDeleteQuery link and the chkClose checkbox, plus a
 * pager of lnkFirst, lnkPrevious, the RepeaterPaging DataList of Pagingbtn buttons, lnkNext and
 * lnkLast. Each builder that returns a control creates it, sets its properties, appends any
 * children in markup order through AddParsedSubObject, records trace data and returns it to its
 * parent builder. Template methods run once per data item during binding, and DataBinding handlers
 * then copy item fields into the new controls before ItemDataBound fires.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    public partial class querytohrnew_aspx : global::QueryToHR, System.Web.IHttpHandler {

        /// <summary>
        /// Runs when a hidden field's DataBinding event fires, which happens while Repeater1 binds
        /// the RepeaterItem that holds the field, so the current data item is that row. It copies
        /// the row's QueryHRSubCategoryId into the field, so the value is written into the page and
        /// posted back with the form.
        /// </summary>
        public void __DataBinding__control235(object sender, System.EventArgs e) {
            #line 3180 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // The handler assumes its sender is a HiddenField; wiring it to any other control type
            // makes this cast throw InvalidCastException before any value is read.
            System.Web.UI.WebControls.HiddenField Target = ((System.Web.UI.WebControls.HiddenField)(sender));
            
            #line default
            #line hidden
            // BindingContainer is the nearest naming container that binds data, here the
            // RepeaterItem created from Repeater1's template. If the field were moved into a
            // template of another control, such as a DataList, this cast would throw.
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            
            #line default
            #line hidden
            // Eval reads the property from the data item on the page's binding stack, so it throws
            // InvalidOperationException if called outside a DataBind, and HttpException if the row
            // has no QueryHRSubCategoryId. Convert.ToString turns null or DBNull into an empty
            // string and formats numbers with the current culture: a row value of 12 gives Value
            // "12".
            Target.Value = System.Convert.ToString(this.Eval("QueryHRSubCategoryId"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }

        /// <summary>
        /// DebuggerNonUserCode lets the debugger step over this builder under Just My Code. The
        /// builder returns a new LiteralControl of line break and indentation that sits between two
        /// hidden fields in divQuery.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control236() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3181 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // A LiteralControl writes its text out exactly as given, without HTML encoding, so any
            // markup inside such a string reaches the browser unchanged.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            #line default
            #line hidden
            // Bundles the control with a null and two integer and boolean constants for
            // __PageInspector_SetTraceData; throughout this code the last element is true for
            // every LiteralControl and false for every other control type.
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 52055, 70, true};
            // The trace call comes after the control is fully configured and before it is
            // returned, so the record describes the finished control.
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Creates hidden field hdnTotalQueryCount. Because the template calls this builder again
        /// for every repeater row, each row gets its own HiddenField instance and its own
        /// DataBinding subscription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control237() {
            System.Web.UI.WebControls.HiddenField __ctrl;

            #line 3182 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            #line 3182 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // The ID is unique only within its RepeaterItem, which is a naming container; several
            // rows can all have hdnTotalQueryCount, told apart by the item prefix in the rendered
            // client ID and found per row with FindControl on the item.
            __ctrl.ID = "hdnTotalQueryCount";
            #line default
            #line hidden
            #line 3182 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Subscribing here does not set a value yet: the handler runs only when DataBind
            // reaches this control, so Value stays empty until Repeater1 is bound.
            __ctrl.DataBinding += new System.EventHandler(__DataBinding__control237);
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 52125, 97, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// DataBinding handler for hdnTotalQueryCount: takes TotalQueryCount from the row being
        /// bound and stores its culture-formatted string in the hidden field's Value, for example
        /// 57 becomes "57".
        /// </summary>
        public void __DataBinding__control237(object sender, System.EventArgs e) {
            #line 3182 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Same precondition as the other hidden-field handler: the sender must be a
            // HiddenField or this cast fails.
            System.Web.UI.WebControls.HiddenField Target = ((System.Web.UI.WebControls.HiddenField)(sender));
            
            #line default
            #line hidden
            // Requires the field to live inside a RepeaterItem; the cast is evaluated even though
            // the value assigned below comes only from Eval.
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            
            #line default
            #line hidden
            // If the data source for Repeater1 lacks a TotalQueryCount column or property,
            // DataBinder raises HttpException here and the whole bind stops; a null or DBNull
            // value instead yields an empty Value.
            Target.Value = System.Convert.ToString(this.Eval("TotalQueryCount"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }

        /// <summary>
        /// Markup that closes divQuery's inner cell and row, adds a 5-pixel spacer row and closes
        /// the table opened by earlier literals in the same div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control238() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3183 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // These closing tags pair with opening tags emitted by earlier literals; moving this
            // literal or removing it from divQuery's child list leaves the rendered table
            // unbalanced.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td style=\"height: 5px\"></td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 52222, 486, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Builds divQuery, a server-side div whose child list alternates markup literals with
        /// labels, an image, literals and hidden fields; its children render inside the div in the
        /// order they are added below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control194() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

            #line 3130 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // HtmlGenericControl with tag name div renders as a div element whose attributes come
            // from the control and whose content is its child controls.
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line default
            #line hidden
            #line 3130 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // divQuery is named within its RepeaterItem, so each row's div can be looked up
            // through that item.
            __ctrl.ID = "divQuery";
            #line default
            #line hidden

            #line 3130 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            #line default
            #line hidden
            // IParserAccessor exposes AddParsedSubObject, which appends a child to the div's
            // Controls collection; call order here is render order, so the sequence of builder
            // calls fixes the HTML layout.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 3131 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl1 = this.__BuildControl__control195();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);

            #line 3131 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.Label __ctrl2;
            #line default
            #line hidden

            #line 3131 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Second child of divQuery is a Label; a Label renders its Text wrapped in a span
            // element.
            __ctrl2 = this.__BuildControl__control196();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);

            #line 3134 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl3;
            #line default
            #line hidden

            #line 3134 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl3 = this.__BuildControl__control197();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);

            #line 3134 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.Label __ctrl4;
            #line default
            #line hidden

            #line 3134 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Another Label follows the literal of this step, so the two Labels are separated by
            // that markup.
            __ctrl4 = this.__BuildControl__control198();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);

            #line 3134 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl5;
            #line default
            #line hidden

            #line 3134 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // An HtmlImage sits among the text controls here, rendered as an img element inline
            // with the surrounding markup.
            __ctrl5 = this.__BuildControl__control199();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);

            #line 3135 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl6;
            #line default
            #line hidden

            #line 3135 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl6 = this.__BuildControl__control200();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl6);

            #line 3135 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl7;
            #line default
            #line hidden

            #line 3135 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // A Literal control, unlike the LiteralControl markup pieces, renders only its Text
            // with no surrounding element and can be set from code at run time.
            __ctrl7 = this.__BuildControl__control201();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl7);

            #line 3139 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl8;
            #line default
            #line hidden

            #line 3139 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl8 = this.__BuildControl__control202();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl8);

            #line 3139 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl9;
            #line default
            #line hidden

            #line 3139 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl9 = this.__BuildControl__control203();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl9);

            #line 3143 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl10;
            #line default
            #line hidden

            #line 3143 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl10 = this.__BuildControl__control204();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl10);

            #line 3143 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl11;
            #line default
            #line hidden

            #line 3143 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // From here the div takes seventeen HiddenField children, each preceded by its own
            // markup literal; every one is a separate instance per row and keeps its Value across
            // postbacks through the form.
            __ctrl11 = this.__BuildControl__control205();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl11);

            #line 3144 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl12;
            #line default
            #line hidden

            #line 3144 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl12 = this.__BuildControl__control206();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl12);

            #line 3144 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl13;
            #line default
            #line hidden

            #line 3144 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl13 = this.__BuildControl__control207();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl13);

            #line 3145 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl14;
            #line default
            #line hidden

            #line 3145 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl14 = this.__BuildControl__control208();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl14);

            #line 3145 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl15;
            #line default
            #line hidden

            #line 3145 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl15 = this.__BuildControl__control209();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl15);

            #line 3146 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl16;
            #line default
            #line hidden

            #line 3146 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl16 = this.__BuildControl__control210();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl16);

            #line 3146 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl17;
            #line default
            #line hidden

            #line 3146 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl17 = this.__BuildControl__control211();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl17);

            #line 3147 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl18;
            #line default
            #line hidden

            #line 3147 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl18 = this.__BuildControl__control212();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl18);

            #line 3147 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl19;
            #line default
            #line hidden

            #line 3147 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl19 = this.__BuildControl__control213();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl19);

            #line 3148 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl20;
            #line default
            #line hidden

            #line 3148 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl20 = this.__BuildControl__control214();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl20);

            #line 3148 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl21;
            #line default
            #line hidden

            #line 3148 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl21 = this.__BuildControl__control215();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl21);

            #line 3149 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl22;
            #line default
            #line hidden

            #line 3149 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl22 = this.__BuildControl__control216();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl22);

            #line 3149 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl23;
            #line default
            #line hidden

            #line 3149 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl23 = this.__BuildControl__control217();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl23);

            #line 3150 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl24;
            #line default
            #line hidden

            #line 3150 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl24 = this.__BuildControl__control218();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl24);

            #line 3150 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl25;
            #line default
            #line hidden

            #line 3150 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl25 = this.__BuildControl__control219();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl25);

            #line 3151 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl26;
            #line default
            #line hidden

            #line 3151 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl26 = this.__BuildControl__control220();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl26);

            #line 3151 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl27;
            #line default
            #line hidden

            #line 3151 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl27 = this.__BuildControl__control221();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl27);

            #line 3152 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl28;
            #line default
            #line hidden

            #line 3152 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl28 = this.__BuildControl__control222();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl28);

            #line 3152 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl29;
            #line default
            #line hidden

            #line 3152 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl29 = this.__BuildControl__control223();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl29);

            #line 3153 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl30;
            #line default
            #line hidden

            #line 3153 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl30 = this.__BuildControl__control224();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl30);

            #line 3153 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl31;
            #line default
            #line hidden

            #line 3153 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl31 = this.__BuildControl__control225();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl31);

            #line 3154 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl32;
            #line default
            #line hidden

            #line 3154 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl32 = this.__BuildControl__control226();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl32);

            #line 3154 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl33;
            #line default
            #line hidden

            #line 3154 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl33 = this.__BuildControl__control227();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl33);

            #line 3155 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl34;
            #line default
            #line hidden

            #line 3155 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl34 = this.__BuildControl__control228();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl34);

            #line 3155 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl35;
            #line default
            #line hidden

            #line 3155 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl35 = this.__BuildControl__control229();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl35);

            #line 3156 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl36;
            #line default
            #line hidden

            #line 3156 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl36 = this.__BuildControl__control230();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl36);

            #line 3156 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl37;
            #line default
            #line hidden

            #line 3156 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl37 = this.__BuildControl__control231();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl37);

            #line 3157 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl38;
            #line default
            #line hidden

            #line 3157 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl38 = this.__BuildControl__control232();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl38);

            #line 3157 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl39;
            #line default
            #line hidden

            #line 3157 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl39 = this.__BuildControl__control233();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl39);

            #line 3158 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl40;
            #line default
            #line hidden

            #line 3158 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl40 = this.__BuildControl__control234();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl40);

            #line 3158 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl41;
            #line default
            #line hidden

            #line 3158 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // This hidden field is filled by __DataBinding__control235, which copies
            // QueryHRSubCategoryId from the row being bound.
            __ctrl41 = this.__BuildControl__control235();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl41);

            #line 3159 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl42;
            #line default
            #line hidden

            #line 3159 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // The literal between the two last hidden fields is only whitespace and renders no
            // element.
            __ctrl42 = this.__BuildControl__control236();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl42);

            #line 3182 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HiddenField __ctrl43;
            #line default
            #line hidden

            #line 3182 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Adds hdnTotalQueryCount, the last hidden field of the div, bound to TotalQueryCount
            // by __DataBinding__control237.
            __ctrl43 = this.__BuildControl__control237();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl43);

            #line 3183 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl44;
            #line default
            #line hidden

            #line 3183 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Last child: the markup that closes the table and cells of this div, so it must stay
            // after every control it encloses.
            __ctrl44 = this.__BuildControl__control238();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl44);
            // The div's trace record is created only after all its children were added, so each
            // child's record precedes the div's.
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 47019, 5695, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            // The finished div goes back to the divMQuery builder, which adds it after the Literal
            // from control192 and its following markup.
            return __ctrl;
        }

        /// <summary>
        /// Markup that ends the cell holding divQuery and opens a top-aligned cell taking 20% of
        /// the row, with a nested table whose first cell is 32 pixels wide and spans two rows; the
        /// image built next goes into that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control239() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3184 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"left\" style=\"padding-top: 5px; vertical-align: top; width: 20%\">\r\n                                                    <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                        <tr>\r\n                                                            <td rowspan=\"2\" style=\"width: 32px; vertical-align: top\">\r\n                                                                ");
            #line default
            #line hidden
            // Literal records carry true as their last element, matching the rule seen for other
            // markup pieces.
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 52714, 544, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControl__control240() {
            System.Web.UI.HtmlControls.HtmlImage __ctrl;

            #line 3185 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Creates imgEmp; below, its source is set, and an inline style fixing it at 50 by 50
            // pixels is added through IAttributeAccessor.SetAttribute, which stores the raw text
            // in Attributes and renders it unchanged.
            __ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            #line default
            #line hidden
            #line 3185 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.Src = "";
            #line default
            #line hidden
            #line 3185 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 50px; width: 50px");
            #line default
            #line hidden
            #line 3185 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // The ID is assigned after the attributes; this order has no effect on rendering,
            // since the ID and attributes are read only when the image renders.
            __ctrl.ID = "imgEmp";
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 53258, 75, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Closes the image cell and opens the second cell of the nested table, top-aligned, where
        /// the posted-by and pending-time text follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control241() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3186 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td align=\"left\" style=\"vertical-align: top\">\r\n                                                                ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 53333, 240, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// ltrPostedBy is a Literal with only an ID; nothing in this builder sets Text, so it
        /// renders nothing unless some other code assigns Text before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control242() {
            System.Web.UI.WebControls.Literal __ctrl;

            #line 3187 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            #line 3187 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "ltrPostedBy";
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 53573, 59, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Puts a line break between ltrPostedBy and ltrPendingTime, so the two values appear on
        /// separate lines in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control243() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3189 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <br />\r\n                                                                ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 53632, 138, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// ltrPendingTime, like ltrPostedBy, gets only an ID here; its displayed text must come
        /// from code that runs after the item is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control244() {
            System.Web.UI.WebControls.Literal __ctrl;

            #line 3191 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            #line 3191 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "ltrPendingTime";
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 53770, 62, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// A second line break places the Remove link on its own line below the pending time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control245() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3193 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <br />\r\n                                                                ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 53832, 138, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// The text "Remove" used as the content of lnkDeleteQuery; the method order in the source
        /// does not matter, only the order in which builders are called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control247() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3195 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("Remove");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 54143, 6, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Builds lnkDeleteQuery, a HyperLink rendered as an anchor; no NavigateUrl is assigned
        /// here, so without one from elsewhere the anchor has no href.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control246() {
            System.Web.UI.WebControls.HyperLink __ctrl;

            #line 3194 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            #line default
            #line hidden
            #line 3194 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // The stylesheet skin is applied first so that the bold, size and color settings that
            // follow override any values the skin supplies.
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden

            #line 3194 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "lnkDeleteQuery";
            #line default
            #line hidden
            #line 3194 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Explicitly turns bold off, which also overrides a bold setting coming from the skin.
            __ctrl.Font.Bold = false;
            #line default
            #line hidden
            #line 3194 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // A FontUnit built from a 9-point Unit renders as font-size:9pt in the link's style
            // attribute.
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9D, System.Web.UI.WebControls.UnitType.Point));
            #line default
            #line hidden
            #line 3194 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Color.FromArgb with three arguments takes red, green and blue and sets alpha to 255;
            // red 255, green 47, blue 47 renders as color:#FF2F2F.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(255, 47, 47);
            #line default
            #line hidden

            #line 3195 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 3195 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // HyperLink takes a LiteralControl as parsed content and uses its text, so the anchor
            // displays "Remove".
            __ctrl1 = this.__BuildControl__control247();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 53970, 195, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Closes the text cell, the nested table and the 20% cell, then opens a 1%-wide cell that
        /// will contain the checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control248() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3196 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                </td>\r\n                                                <td style=\"width: 1%\">\r\n                                                    ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 54165, 373, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Builds chkClose, one checkbox per repeater row, each in its own naming container, so
        /// every row's checked state posts back under a separate name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control249() {
            System.Web.UI.WebControls.CheckBox __ctrl;

            #line 3197 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden
            #line 3197 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // As with the other skinned controls, the skin is applied before the ID and tooltip so
            // those explicit values win.
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden

            #line 3197 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "chkClose";
            #line default
            #line hidden
            #line 3197 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // ToolTip renders as a title attribute, which browsers show on hover.
            __ctrl.ToolTip = "Select Query";
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 54538, 68, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Final markup of the row: closes the checkbox cell, the row and the outer table started
        /// by earlier literals in divMQuery.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control250() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3198 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 54606, 194, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Builds divMQuery, the root element of each repeater row; its children in order are a
        /// literal, an HtmlGenericControl, markup, a Literal, markup, divQuery, then the image,
        /// text, Remove link and checkbox cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control185() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

            #line 3120 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line default
            #line hidden
            #line 3120 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // The page is set as the template control of this div; among the controls shown, only
            // direct children of template methods get this assignment, which ties them to this
            // page once they land in a data item.
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 3120 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "divMQuery";
            #line default
            #line hidden

            #line 3121 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            #line default
            #line hidden
            // Same child-appending mechanism as divQuery: each AddParsedSubObject call appends to
            // divMQuery's Controls in render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 3121 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl1 = this.__BuildControl__control186();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);

            #line 3123 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            #line default
            #line hidden

            #line 3123 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // The HtmlGenericControl from control187 comes right after the opening literal, so it
            // renders first inside divMQuery.
            __ctrl2 = this.__BuildControl__control187();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);

            #line 3227 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl3;
            #line default
            #line hidden

            #line 3227 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl3 = this.__BuildControl__control191();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);

            #line 3230 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl4;
            #line default
            #line hidden

            #line 3230 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl4 = this.__BuildControl__control192();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);

            #line 3231 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl5;
            #line default
            #line hidden

            #line 3231 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl5 = this.__BuildControl__control193();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);

            #line 3232 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6;
            #line default
            #line hidden

            #line 3232 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // divQuery, with its seventeen hidden fields and bound values, is nested here inside
            // divMQuery, so its hidden fields share the row's naming container.
            __ctrl6 = this.__BuildControl__control194();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl6);

            #line 3262 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl7;
            #line default
            #line hidden

            #line 3262 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Markup that ends divQuery's cell and opens the image cell must come before imgEmp,
            // or the image would render outside the nested table.
            __ctrl7 = this.__BuildControl__control239();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl7);

            #line 3266 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl8;
            #line default
            #line hidden

            #line 3266 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // imgEmp lands in the 32-pixel cell opened by the previous literal.
            __ctrl8 = this.__BuildControl__control240();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl8);

            #line 3267 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl9;
            #line default
            #line hidden

            #line 3267 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl9 = this.__BuildControl__control241();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl9);

            #line 3268 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl10;
            #line default
            #line hidden

            #line 3268 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // ltrPostedBy follows the literal that opens the text cell.
            __ctrl10 = this.__BuildControl__control242();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl10);

            #line 3272 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl11;
            #line default
            #line hidden

            #line 3272 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl11 = this.__BuildControl__control243();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl11);

            #line 3274 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl12;
            #line default
            #line hidden

            #line 3274 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl12 = this.__BuildControl__control244();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl12);

            #line 3275 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl13;
            #line default
            #line hidden

            #line 3275 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl13 = this.__BuildControl__control245();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl13);

            #line 3278 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.HyperLink __ctrl14;
            #line default
            #line hidden

            #line 3278 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // The Remove link is added after its line break literal, so it appears below the
            // pending time.
            __ctrl14 = this.__BuildControl__control246();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl14);

            #line 3284 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl15;
            #line default
            #line hidden

            #line 3284 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl15 = this.__BuildControl__control248();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl15);

            #line 3285 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.CheckBox __ctrl16;
            #line default
            #line hidden

            #line 3285 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // chkClose goes into the 1%-wide cell opened by the preceding literal.
            __ctrl16 = this.__BuildControl__control249();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl16);

            #line 3293 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl17;
            #line default
            #line hidden

            #line 3293 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // The closing markup is the last child; anything added after it would render outside
            // the row's table.
            __ctrl17 = this.__BuildControl__control250();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl17);
            // The record for divMQuery is created after all of its nested builders have run and
            // recorded their own controls.
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 45989, 8817, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Whitespace that follows divMQuery in each repeater item; it is a direct child of the
        /// item template, hence its TemplateControl is set to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control251() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3295 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            #line default
            #line hidden
            #line 3295 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 54806, 34, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Template method used by Repeater1: the repeater calls it with each new RepeaterItem as
        /// __ctrl, and it fills that item with a literal, the divMQuery div and trailing
        /// whitespace. A data source of three rows means three calls and three independent copies
        /// of every control built above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control183(System.Web.UI.Control __ctrl) {

            #line 3117 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            #line default
            #line hidden
            // The container passed in is the RepeaterItem itself, so children are appended
            // straight into the item rather than into a new wrapper.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 3118 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl1 = this.__BuildControl__control184();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);

            #line 3120 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            #line default
            #line hidden

            #line 3120 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Building divMQuery calls every nested builder above, so one call here builds the
            // entire control tree of a row.
            __ctrl2 = this.__BuildControl__control185();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);

            #line 3294 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl3;
            #line default
            #line hidden

            #line 3294 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl3 = this.__BuildControl__control251();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Builds Repeater1, stores it in the page field, attaches the item template and the
        /// ItemDataBound handler; no rows exist until the page binds the repeater.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlRepeater1() {
            System.Web.UI.WebControls.Repeater __ctrl;

            #line 3118 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.Repeater();
            #line default
            #line hidden
            // The field is assigned before any other setup so page code can reference Repeater1 as
            // soon as this builder has run.
            this.Repeater1 = __ctrl;

            #line 3118 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // CompiledTemplateBuilder wraps the template method without calling it; the repeater
            // invokes it per item. With no alternating template set, alternating rows use this
            // same template.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control183));
            #line default
            #line hidden
            #line 3118 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "Repeater1";
            #line default
            #line hidden
            #line 3118 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // For each row, the repeater runs the item's DataBind, which fires the hidden-field
            // DataBinding handlers, and only then raises ItemDataBound, so Repeater1_ItemDataBound
            // already sees QueryHRSubCategoryId and TotalQueryCount in the row's hidden fields.
            __ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.Repeater1_ItemDataBound);
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 45817, 9083, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Whitespace between Repeater1 and the pager markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control252() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3297 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 54900, 30, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Opens a div with class QHRpagination holding a one-row table; each pager control that
        /// follows gets its own cell, starting with lnkFirst.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control253() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3299 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                <div class=\"QHRpagination\">\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 54971, 252, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Caption "First" for lnkFirst.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control254() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3300 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("First");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 55321, 5, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Builds lnkFirst, a LinkButton that posts the form back; its Click runs lnkFirst_Click
        /// during postback event handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkFirst() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 3300 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            // Stored in the page field right after creation so event handlers and page code can
            // change its state.
            this.lnkFirst = __ctrl;
            #line 3300 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden

            #line 3300 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "lnkFirst";
            #line default
            #line hidden
            #line 3300 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // CssClass holds two class names, QHRpage and gradient, written together into the
            // class attribute.
            __ctrl.CssClass = "QHRpage gradient";
            #line default
            #line hidden

            #line 3300 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 3300 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl1 = this.__BuildControl__control254();
            #line default
            #line hidden
            // LinkButton accepts the LiteralControl as parsed content and shows its text, so the
            // button reads "First".
            __parser.AddParsedSubObject(__ctrl1);

            #line 3300 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // The handler is attached on every request, because the control tree is rebuilt each
            // time; the postback event only fires if the handler is wired before event handling.
            __ctrl.Click += new System.EventHandler(this.lnkFirst_Click);
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 55223, 120, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Closes the First cell and opens the cell for Previous.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control255() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3303 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 55343, 151, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Caption "Previous" for lnkPrevious.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control256() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3304 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("Previous");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 55598, 8, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Builds lnkPrevious with the same skin, class and content pattern as lnkFirst, posting
        /// back to lnkPrevious_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkPrevious() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 3304 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            this.lnkPrevious = __ctrl;
            #line 3304 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden

            #line 3304 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "lnkPrevious";
            #line default
            #line hidden
            #line 3304 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.CssClass = "QHRpage gradient";
            #line default
            #line hidden

            #line 3304 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 3304 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl1 = this.__BuildControl__control256();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);

            #line 3304 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Clicking Previous posts back and runs lnkPrevious_Click.
            __ctrl.Click += new System.EventHandler(this.lnkPrevious_Click);
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 55494, 129, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Closes the Previous cell and opens the cell that holds the page-number DataList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control257() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3305 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 55623, 151, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Leading whitespace inside each page-number item; as a direct template child it gets the
        /// page as TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control259() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3320 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            #line default
            #line hidden
            #line 3320 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 56063, 58, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Builds one Pagingbtn per DataList item: a skinned LinkButton 20 pixels wide whose text
        /// and argument are filled in during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control260() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 3321 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 3321 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 3321 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden

            #line 3321 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "Pagingbtn";
            #line default
            #line hidden
            #line 3321 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.CssClass = "QHRpage gradient";
            #line default
            #line hidden
            #line 3321 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // CommandName newpage is not one of the DataList's reserved names such as select,
            // edit, update, cancel or delete, so a click raises only ItemCommand, not a
            // specialised event, and the handler tells pager clicks apart by this name.
            __ctrl.CommandName = "newpage";
            #line default
            #line hidden
            #line 3321 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // A pixel Unit of 20 renders as width:20px.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 3321 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // The DataBinding handler below gives each button its page text and argument once the
            // DataList binds its item.
            __ctrl.DataBinding += new System.EventHandler(__DataBinding__control260);
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 56121, 261, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Copies two fields of the page item being bound into the button: PageIndex becomes the
        /// CommandArgument sent with the click, and PageText becomes the visible caption. An item
        /// with PageIndex 4 and PageText "5" shows 5 and posts back "4"; the two values are
        /// independent.
        /// </summary>
        public void __DataBinding__control260(object sender, System.EventArgs e) {
            #line 3321 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            System.Web.UI.WebControls.LinkButton Target = ((System.Web.UI.WebControls.LinkButton)(sender));
            
            #line default
            #line hidden
            // The button must sit inside a DataList item; placed anywhere else, this cast throws
            // InvalidCastException.
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(Target.BindingContainer));
            
            #line default
            #line hidden
            // CommandArgument is a string, so RepeaterPaging_ItemCommand receives text; an integer
            // index formats with no separators, e.g. 12 becomes "12".
            Target.CommandArgument = System.Convert.ToString(this.Eval("PageIndex"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            // Null or DBNull PageText leaves the button with empty text.
            Target.Text = System.Convert.ToString(this.Eval("PageText"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }

        /// <summary>
        /// Trailing whitespace of each page-number item, also tied to the page through
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control261() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3325 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            #line 3325 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.TemplateControl = this;
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 56382, 54, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Template method for RepeaterPaging: called once per page item with the new DataListItem
        /// as __ctrl, it adds whitespace, the Pagingbtn button and more whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control258(System.Web.UI.Control __ctrl) {

            #line 3318 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 3320 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl1 = this.__BuildControl__control259();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);

            #line 3321 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.WebControls.LinkButton __ctrl2;
            #line default
            #line hidden

            #line 3321 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Each DataListItem gets its own Pagingbtn, so several buttons share one ID but live
            // in separate naming containers.
            __ctrl2 = this.__BuildControl__control260();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);

            #line 3325 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl3;
            #line default
            #line hidden

            #line 3325 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl3 = this.__BuildControl__control261();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Builds RepeaterPaging, which is a DataList; it lays out the page-number items, routes
        /// their button commands to RepeaterPaging_ItemCommand and reports each bound item to
        /// RepeaterPaging_ItemDataBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList __BuildControlRepeaterPaging() {
            System.Web.UI.WebControls.DataList __ctrl;

            #line 3313 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.DataList();
            #line default
            #line hidden
            this.RepeaterPaging = __ctrl;
            #line 3313 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Skin first, then template, ID, direction and handlers, so explicit settings override
            // the skin.
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden

            #line 3313 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control258));
            #line default
            #line hidden
            #line 3313 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "RepeaterPaging";
            #line default
            #line hidden
            #line 3313 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // With a horizontal direction and the default of zero repeat columns, the DataList
            // places all items in a single table row.
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            #line default
            #line hidden
            #line 3313 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // A Command event bubbling up from Pagingbtn reaches this handler with the clicked
            // item, CommandName newpage and the bound PageIndex string.
            __ctrl.ItemCommand += new System.Web.UI.WebControls.DataListCommandEventHandler(this.RepeaterPaging_ItemCommand);
            #line default
            #line hidden
            #line 3313 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Raised after each item's DataBind, so the button's Text and CommandArgument are
            // already set when RepeaterPaging_ItemDataBound runs.
            __ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.RepeaterPaging_ItemDataBound);
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 55774, 742, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Closes the page-number cell and opens the cell for Next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control262() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3328 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 56516, 151, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Caption "Next" for lnkNext.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control263() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3329 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("Next");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 56763, 4, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Builds lnkNext, stored in its field and posting back to lnkNext_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkNext() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 3329 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            this.lnkNext = __ctrl;
            #line 3329 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden

            #line 3329 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "lnkNext";
            #line default
            #line hidden
            #line 3329 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.CssClass = "QHRpage gradient";
            #line default
            #line hidden

            #line 3329 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 3329 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl1 = this.__BuildControl__control263();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);

            #line 3329 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Clicking Next posts back and runs lnkNext_Click.
            __ctrl.Click += new System.EventHandler(this.lnkNext_Click);
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 56667, 117, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Closes the Next cell and opens the cell for Last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control264() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3330 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 56784, 151, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Caption "Last" for lnkLast.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control265() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3331 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("Last");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 57031, 4, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Builds lnkLast, stored in its field and posting back to lnkLast_Click, styled like the
        /// other pager buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkLast() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 3331 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            this.lnkLast = __ctrl;
            #line 3331 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden

            #line 3331 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.ID = "lnkLast";
            #line default
            #line hidden
            #line 3331 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl.CssClass = "QHRpage gradient";
            #line default
            #line hidden

            #line 3331 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 3331 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl1 = this.__BuildControl__control265();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);

            #line 3331 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            // Clicking Last posts back and runs lnkLast_Click.
            __ctrl.Click += new System.EventHandler(this.lnkLast_Click);
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 56935, 117, false};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }

        /// <summary>
        /// Closes the Last cell and opens another cell in the pager row for the content that
        /// follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control266() {
            System.Web.UI.LiteralControl __ctrl;

            #line 3332 "C:\TFS\Spine-Releases\1.3\CareerEnablePOS\Curriculum360-V2-Library\BrasaRo\FrontOffice\QueryToHR.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            #line default
            #line hidden
            object[] __pageInstrumentation = new object [] {
                __ctrl, null, 57052, 151, true};
            __PageInspector_SetTraceData(__pageInstrumentation);
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
