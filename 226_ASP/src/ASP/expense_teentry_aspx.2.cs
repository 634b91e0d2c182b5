/*
 * Builds one section of the expense entry page's control tree. Each private builder creates either
 * one server control or a run of literal HTML, configures it, stores named controls in page
 * fields, and returns it to a parent builder. The parent appends the result with
 * AddParsedSubObject. Container builders call their child builders in markup order, so the order
 * of those calls fixes the order of the rendered HTML. The containers are the vendor div, the
 * expense-add panel, the pop-up error cell, the daily punch panel and the scrolling pop-up panel.
 * Style helpers receive a GridView's existing TableItemStyle objects and change them in place. The
 * close button's and the punch grid's event handlers are attached while the controls are built.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class expense_teentry_aspx : global::TEEntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the first of three vendor-type checkboxes and stores it in chkGstRegvendor, so
        /// page code reads its Checked state through that field. DebuggerNonUserCode, here and on
        /// every builder below, makes the debugger step over the method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkGstRegvendor() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // The field is assigned before any property is set, so the field, the returned object
            // and the control that ends up inside divVendor are one instance.
            this.chkGstRegvendor = @__ctrl;
            // The stylesheet skin is applied first. ID, the onchange attribute and Text are set
            // after it, so these explicit values win over any skin value for the same property.
            // Every builder below that calls ApplyStyleSheetSkin follows this order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGstRegvendor";
            // The attribute is written into the rendered input as is, so the change is handled in
            // the browser. AutoPostBack is left at its default, so checking the box does not post
            // back by itself. Each of the three vendor checkboxes calls the same chkUncheckGST
            // function but passes its own argument.
            @__ctrl.Attributes["onchange"] = "chkUncheckGST(\'GSTRV\');";
            @__ctrl.Text = "GST Registered vendor -our company gst not  available in BILLS";
            // Every builder makes this call just before returning and places the control it built
            // first in the array; the other entries are constants that differ per builder.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 119748, 157, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break plus indentation placed between the first and second vendor checkbox, so each
        /// checkbox renders on its own line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control305() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "<br />\r\n                                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 119905, 76, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second vendor checkbox, built exactly like chkGstRegvendor. Only the ID, the client-side
        /// argument and the caption differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkUnRegvendor() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkUnRegvendor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkUnRegvendor";
            @__ctrl.Attributes["onchange"] = "chkUncheckGST(\'GSTUV\');";
            @__ctrl.Text = "UNRegistered vendor";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 119981, 113, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same text as the literal before the second checkbox, but a new LiteralControl is created
        /// because a control instance can have only one parent in the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control306() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "<br />\r\n                                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120094, 76, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Third vendor checkbox. Unlike RadioButton, CheckBox has no GroupName, so on the server
        /// any combination of the three can come back checked after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCompRegvendor() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCompRegvendor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCompRegvendor";
            @__ctrl.Attributes["onchange"] = "chkUncheckGST(\'GSTCV\');";
            @__ctrl.Text = "COMPOSITE Registered vendor";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120170, 123, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that ends divVendor's content after the third checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control307() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120293, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that holds the GST credit details checkbox, the GST details block and the
        /// three vendor-type checkboxes. It is created with Visible set to false, so none of its
        /// children render until page code sets divVendor.Visible to true. All children are still
        /// created and their fields assigned on every request, so code can read or set them while
        /// the div is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivVendor() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // HtmlGenericControl built with the tag name div renders a plain div element whose
            // attributes come from the Attributes collection; here that is the divMain class.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divVendor = @__ctrl;
            @__ctrl.Attributes["class"] = "divMain";
            @__ctrl.ID = "divVendor";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control235();
            // Children are attached through IParserAccessor.AddParsedSubObject, so each joins the
            // div's Controls collection in the order it is added.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            // The order is: literal, GST credit checkbox, literal, GST details block, literal,
            // then each vendor checkbox followed by its separator. Moving a call here moves that
            // element in the rendered HTML.
            __ctrl2 = this.__BuildControlchkshowGSTCreditdetails();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control236();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.__BuildControldvGSTDetails();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control304();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.CheckBox __ctrl6;
            // The three vendor checkboxes are built and added only here, so they live solely as
            // children of divVendor and share its visibility.
            __ctrl6 = this.__BuildControlchkGstRegvendor();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control305();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.CheckBox __ctrl8;
            __ctrl8 = this.__BuildControlchkUnRegvendor();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control306();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.CheckBox __ctrl10;
            __ctrl10 = this.__BuildControlchkCompRegvendor();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control307();
            __parser.AddParsedSubObject(__ctrl11);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 111468, 8897, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the closing td, tr and table tags of the layout that surrounds the expense form.
        /// It is added as the panel's last child, after divVendor; moving it earlier would close
        /// the layout before the vendor block and break the nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control308() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120365, 242, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the expense entry panel. It holds date labels, expense name and currency lists,
        /// the date box and its calendar extender, amount boxes, the job and invoice rows, remarks
        /// and the project item list. It also holds two file uploads with links and delete buttons,
        /// the add and cancel buttons, an error label and finally the vendor block. The panel
        /// starts hidden, so none of this renders until page code sets pnlExpenseAdd.Visible to
        /// true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlExpenseAdd() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlExpenseAdd = @__ctrl;
            // TemplateControl is set to the page, so resolution that depends on the template, such
            // as relative URLs, uses this page. The two pop-up literals built further down set it
            // as well; most other builders here do not.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlExpenseAdd";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control182();
            // Each child builder is called once and its result is added straight away. The
            // numbered locals only hold that result between the two calls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblFrmDt();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control183();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblToDt();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control184();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.__BuildControlcboExpNames();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control185();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtExpDate();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control186();
            __parser.AddParsedSubObject(__ctrl9);
            // The CalendarExtender is added right after txtExpDate and its literal, as a sibling
            // of the text box rather than a child of it, as AjaxControlToolkit extenders are
            // placed.
            AjaxControlToolkit.CalendarExtender __ctrl10;
            __ctrl10 = this.__BuildControlCalendarExtender1();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control187();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control188();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControllblAttenStatus();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control189();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control190();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.Label __ctrl16;
            __ctrl16 = this.__BuildControllblDayName();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control191();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.LinkButton __ctrl18;
            __ctrl18 = this.__BuildControllnkViewShift();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control192();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.DropDownList __ctrl20;
            __ctrl20 = this.__BuildControlcboExpCurrType();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control193();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.TextBox __ctrl22;
            __ctrl22 = this.__BuildControltxtExpConvRate();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control194();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.LiteralControl __ctrl24;
            __ctrl24 = this.__BuildControl__control195();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.WebControls.Label __ctrl25;
            __ctrl25 = this.__BuildControllblUnitValue();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.LiteralControl __ctrl26;
            __ctrl26 = this.__BuildControl__control196();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.WebControls.TextBox __ctrl27;
            __ctrl27 = this.__BuildControltxtUnitValue();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control197();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control198();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.TextBox __ctrl30;
            __ctrl30 = this.__BuildControltxtExpAmt();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control199();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control200();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.WebControls.TextBox __ctrl33;
            __ctrl33 = this.__BuildControltxtExpFnlAmt();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.LiteralControl __ctrl34;
            __ctrl34 = this.__BuildControl__control201();
            __parser.AddParsedSubObject(__ctrl34);
            // trJobID and trInvoiceNo are HtmlTableRow controls, so page code can show or hide a
            // whole form row through the row's Visible property.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl35;
            __ctrl35 = this.__BuildControltrJobID();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.LiteralControl __ctrl36;
            __ctrl36 = this.__BuildControl__control209();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl37;
            __ctrl37 = this.__BuildControltrInvoiceNo();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.LiteralControl __ctrl38;
            __ctrl38 = this.__BuildControl__control217();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.WebControls.Label __ctrl39;
            __ctrl39 = this.__BuildControllblRemark();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.LiteralControl __ctrl40;
            __ctrl40 = this.__BuildControl__control218();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control219();
            __parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.WebControls.TextBox __ctrl42;
            __ctrl42 = this.__BuildControltxtExpRemark();
            __parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control220();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.Label __ctrl44;
            __ctrl44 = this.__BuildControllblProjectExpItem();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control221();
            __parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.WebControls.DropDownList __ctrl46;
            __ctrl46 = this.__BuildControlddlProjectExpItem();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control222();
            __parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.WebControls.Label __ctrl48;
            __ctrl48 = this.__BuildControllblDispAttachment();
            __parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control223();
            __parser.AddParsedSubObject(__ctrl49);
            // Each of the two FileUpload controls is followed by its own HyperLink and delete
            // ImageButton in the same order, keeping the expense-document and payment-document
            // sections parallel.
            System.Web.UI.WebControls.FileUpload __ctrl50;
            __ctrl50 = this.__BuildControlFileUpload1();
            __parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.LiteralControl __ctrl51;
            __ctrl51 = this.__BuildControl__control224();
            __parser.AddParsedSubObject(__ctrl51);
            System.Web.UI.WebControls.HyperLink __ctrl52;
            __ctrl52 = this.__BuildControllnkExpVouchDoc();
            __parser.AddParsedSubObject(__ctrl52);
            System.Web.UI.LiteralControl __ctrl53;
            __ctrl53 = this.__BuildControl__control225();
            __parser.AddParsedSubObject(__ctrl53);
            System.Web.UI.WebControls.ImageButton __ctrl54;
            __ctrl54 = this.__BuildControlimgDelFile();
            __parser.AddParsedSubObject(__ctrl54);
            System.Web.UI.LiteralControl __ctrl55;
            __ctrl55 = this.__BuildControl__control226();
            __parser.AddParsedSubObject(__ctrl55);
            System.Web.UI.WebControls.Label __ctrl56;
            __ctrl56 = this.__BuildControllblPaymentBill();
            __parser.AddParsedSubObject(__ctrl56);
            System.Web.UI.LiteralControl __ctrl57;
            __ctrl57 = this.__BuildControl__control227();
            __parser.AddParsedSubObject(__ctrl57);
            System.Web.UI.WebControls.FileUpload __ctrl58;
            __ctrl58 = this.__BuildControlFileUpload2();
            __parser.AddParsedSubObject(__ctrl58);
            System.Web.UI.LiteralControl __ctrl59;
            __ctrl59 = this.__BuildControl__control228();
            __parser.AddParsedSubObject(__ctrl59);
            System.Web.UI.WebControls.HyperLink __ctrl60;
            __ctrl60 = this.__BuildControllnkPayVouchDoc();
            __parser.AddParsedSubObject(__ctrl60);
            System.Web.UI.LiteralControl __ctrl61;
            __ctrl61 = this.__BuildControl__control229();
            __parser.AddParsedSubObject(__ctrl61);
            System.Web.UI.WebControls.ImageButton __ctrl62;
            __ctrl62 = this.__BuildControlimgDelPayFile();
            __parser.AddParsedSubObject(__ctrl62);
            System.Web.UI.LiteralControl __ctrl63;
            __ctrl63 = this.__BuildControl__control230();
            __parser.AddParsedSubObject(__ctrl63);
            // The add and cancel buttons come before lblErrMsg2, so in the rendered HTML the error
            // label follows the buttons.
            System.Web.UI.WebControls.Button __ctrl64;
            __ctrl64 = this.__BuildControlbtnExpAdd();
            __parser.AddParsedSubObject(__ctrl64);
            System.Web.UI.LiteralControl __ctrl65;
            __ctrl65 = this.__BuildControl__control231();
            __parser.AddParsedSubObject(__ctrl65);
            System.Web.UI.WebControls.Button __ctrl66;
            __ctrl66 = this.__BuildControlbtnExpCancel();
            __parser.AddParsedSubObject(__ctrl66);
            System.Web.UI.LiteralControl __ctrl67;
            __ctrl67 = this.__BuildControl__control232();
            __parser.AddParsedSubObject(__ctrl67);
            System.Web.UI.WebControls.Label __ctrl68;
            __ctrl68 = this.__BuildControllblErrMsg2();
            __parser.AddParsedSubObject(__ctrl68);
            System.Web.UI.LiteralControl __ctrl69;
            __ctrl69 = this.__BuildControl__control233();
            __parser.AddParsedSubObject(__ctrl69);
            System.Web.UI.LiteralControl __ctrl70;
            __ctrl70 = this.__BuildControl__control234();
            __parser.AddParsedSubObject(__ctrl70);
            // divVendor is appended after the error label and its literals, so the vendor block,
            // hidden or not, sits after the form fields in the HTML.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl71;
            __ctrl71 = this.__BuildControldivVendor();
            __parser.AddParsedSubObject(__ctrl71);
            System.Web.UI.LiteralControl __ctrl72;
            __ctrl72 = this.__BuildControl__control308();
            __parser.AddParsedSubObject(__ctrl72);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91541, 29078, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes one table cell and opens the next. Like the literal after it, this one sets
        /// TemplateControl to the page, which most literals here do not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control309() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                            </td>\r\n                                            <td>\r\n                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120619, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal that follows the cell opened by the previous literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control310() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = "\r\n                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120815, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the pop-up's layout table and its first row. The matching closing tags come in
        /// later literals, so an edit to one literal has to be balanced in the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control311() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 120941, 185, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control312() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121181, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label for the pop-up. No Text is set here, so it shows nothing until page code
        /// assigns a message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlPopUpErrLbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.PopUpErrLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopUpErrLbl";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121247, 71, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control313() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121318, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error cell as a server HtmlTableCell rather than literal text, so it has an
        /// ID and a field, TdPopErr, through which page code can change its attributes or
        /// visibility. Its only server child is PopUpErrLbl, framed by two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTdPopErr() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The td tag name is passed explicitly. The padding goes in through Attributes and
            // renders as an inline style attribute.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.TdPopErr = @__ctrl;
            @__ctrl.Attributes["style"] = "padding: 10px";
            @__ctrl.ID = "TdPopErr";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control312();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlPopUpErrLbl();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control313();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121126, 259, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the error row, then opens a second row holding a nested table with the clsShift
        /// class. The right-floated cell is left open so that lblCutOffTiming and btnPopClose
        /// render inside it; the literal after the button closes it again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control314() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                <table class=\"clsShift\">\r\n                                                                    <tr>\r\n                                                                        <td class=\"tdAlignLeft\"></td>\r\n                                                                        <td style=\"float: right;\">\r\n                                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 121385, 636, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Label inside the right-floated cell. Its text is set empty here, so page code has to
        /// fill it for anything to show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCutOffTiming() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCutOffTiming = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCutOffTiming";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 122021, 67, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control315() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 122088, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Close button for the pop-up. Its Click event is wired to btnPopClose_Click while the
        /// control is built, before the postback event phase runs. Without this line, a click would
        /// still post back but Click would have no handler attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPopClose() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnPopClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Close";
            @__ctrl.ID = "btnPopClose";
            @__ctrl.Click += new System.EventHandler(this.btnPopClose_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 122166, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the right-floated cell, its row, the clsShift table and the outer cell and row.
        /// It then opens a third row and cell, which will hold GridPopUpPanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control316() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 122253, 552, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control317() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 122977, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the daily punch detail table with its fixed header text and leaves a cell open for
        /// GridView5 and lblDailyInOut. The literal after that label closes the cell, the row and
        /// the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control318() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                        <table class=\"attenDayDetailTable\">\r\n                                                                            <tr>\r\n                                                                                <td class=\"attenDayDetailHeader\">Daily In Out Punch\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 123092, 748, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the grid's FooterStyle in place. The caller passes the grid's existing style
        /// object and these assignments change it, which is why the helper returns nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control319(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(186, 213, 237);
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Sets only a CSS class on RowStyle, leaving every other row property to the stylesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control320(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Sets only a CSS class on SelectedRowStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control321(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// PagerStyle gets a background color, white text and centered alignment for the pager row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control322(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(40, 71, 117);
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Adds a CSS class, bold white text and a fixed cell size of 25 by 150 pixels to
        /// HeaderStyle. It leaves BackColor alone, so the header background set in
        /// __BuildControlGridView5 survives. Because this helper runs after that assignment, a
        /// BackColor added here would replace it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control323(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
        }
        
        /// <summary>
        /// Builds the daily in/out punch grid. No columns or data source are set in this builder,
        /// so rows appear only when page code binds data. During that binding RowDataBound fires
        /// once per row, and DataBound fires once after all rows; both go to this page's handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView5() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView5";
            // The header background is set directly on HeaderStyle before the HeaderStyle helper
            // runs; both write to the same object but to different properties.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(0, 153, 153);
            @__ctrl.CssClass = "tblGrid";
            // Each style helper receives one of the grid's own style objects, so these calls must
            // come after the grid is created. The five helpers touch five different style objects,
            // so their order among themselves does not change the result.
            this.__BuildControl__control319(@__ctrl.FooterStyle);
            this.__BuildControl__control320(@__ctrl.RowStyle);
            this.__BuildControl__control321(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control322(@__ctrl.PagerStyle);
            this.__BuildControl__control323(@__ctrl.HeaderStyle);
            // Both handlers are attached here, before any data binding can take place, so every
            // bound row passes through GridView5_RowDataBound.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView5_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView5_DataBound);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 123840, 1236, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control324() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 125076, 86, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Label placed after the grid in the punch table. No text is set, so it is empty until
        /// page code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDailyInOut() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDailyInOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDailyInOut";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 125162, 57, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control325() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                        </table>\r\n                                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 125219, 322, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the punch table: the opening literal with its header, GridView5, a whitespace
        /// literal, lblDailyInOut and the closing literal. Because the grid and the label share
        /// this panel, one Visible change on pnlDailyInOut shows or hides both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlDailyInOut() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlDailyInOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlDailyInOut";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control318();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlGridView5();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control324();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblDailyInOut();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control325();
            __parser.AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 123047, 2506, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows pnlDailyInOut inside the scrolling panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control326() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 125553, 70, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control327() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 125705, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Scrollable container for the pop-up detail. It has a fixed 300-pixel height and a
        /// vertical scroll bar, so a long punch grid scrolls inside it instead of stretching the
        /// pop-up. The width is set as raw text through the Style attribute; the height uses the
        /// typed Height property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlGridPopUpPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.GridPopUpPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridPopUpPanel";
            @__ctrl.Attributes["Style"] = "width: 91%;";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Vertical;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control317();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in order: a whitespace literal, pnlDailyInOut, then two trailing
            // whitespace literals. The panel therefore holds exactly one server control, the daily
            // punch panel.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlpnlDailyInOut();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control326();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control327();
            __parser.AddParsedSubObject(__ctrl4);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 122805, 2978, false });
            return @__ctrl;
        }
    }
}
