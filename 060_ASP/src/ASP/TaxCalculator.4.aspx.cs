/*
 * Assembles the tax calculator page. It picks a master page, turns on encrypted view state and
 * scroll restore, and fills the master's head and body placeholders. FrameworkInitialize is the
 * entry point: it runs the base setup, then __BuildControlTree, which sets page properties and
 * registers the two content template builders. The body builder, __BuildControlBodyContent, is not
 * called here directly. It runs when the body placeholder is instantiated and appends labels,
 * tables, a regime drop-down, buttons and hidden fields in a fixed order. Requests enter through
 * ProcessRequest, which hands off to the base page.
 */
namespace ASP
{
    using SpineCommon;
    using SpineCommonLib.Contract;
    using SpineCommonLib.Repository;
    using SpineHREss.BO;
    using SpineHREss.BLL;
    using SpineSalary.BLL;
    using SpineSalary.DAL;
    using SpineUserSetup.BO;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Script.Serialization;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public partial class taxcalculator_aspx : global::TaxCalculator, IHttpHandler
    {
        /// <summary>
        /// Resolved once when the type is first used, from whatever __PageInspector_LoadHelper
        /// returns for the name SetTraceData. Being static, it is shared by every instance of the
        /// page.
        /// </summary>
        private static MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Fills the body placeholder by appending each child to __ctrl through IParserAccessor,
        /// alternating static literal markup with server controls. The sequence is both the render
        /// order and the order of child indices. Inserting, removing or swapping a pair therefore
        /// shifts everything after it, and view state saved under the old layout may no longer line
        /// up.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControlBodyContent(Control __ctrl)
        {
            LiteralControl child = this.__BuildControl__control5();
            IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(child);
            ScriptManager manager = this.__BuildControlScriptManager1();
            accessor.AddParsedSubObject(manager);
            LiteralControl control3 = this.__BuildControl__control6();
            accessor.AddParsedSubObject(control3);
            Label label = this.__BuildControlLabel1();
            accessor.AddParsedSubObject(label);
            LiteralControl control4 = this.__BuildControl__control7();
            accessor.AddParsedSubObject(control4);
            Label label2 = this.__BuildControlLabel5();
            accessor.AddParsedSubObject(label2);
            LiteralControl control5 = this.__BuildControl__control8();
            accessor.AddParsedSubObject(control5);
            Label label3 = this.__BuildControllblErrMsg();
            accessor.AddParsedSubObject(label3);
            LiteralControl control6 = this.__BuildControl__control9();
            accessor.AddParsedSubObject(control6);
            Label label4 = this.__BuildControllblMsg();
            accessor.AddParsedSubObject(label4);
            LiteralControl control7 = this.__BuildControl__control10();
            accessor.AddParsedSubObject(control7);
            LiteralControl control8 = this.__BuildControl__control11();
            accessor.AddParsedSubObject(control8);
            // invTable, annualSal and TABLE1 are HtmlTable server controls. Each is fully
            // assembled by its own builder method before being attached here.
            HtmlTable table = this.__BuildControlinvTable();
            accessor.AddParsedSubObject(table);
            LiteralControl control9 = this.__BuildControl__control24();
            accessor.AddParsedSubObject(control9);
            LiteralControl control10 = this.__BuildControl__control25();
            accessor.AddParsedSubObject(control10);
            DropDownList list = this.__BuildControlddlRegimeType();
            accessor.AddParsedSubObject(list);
            LiteralControl control11 = this.__BuildControl__control29();
            accessor.AddParsedSubObject(control11);
            Button button = this.__BuildControlbtncal2();
            accessor.AddParsedSubObject(button);
            LiteralControl control12 = this.__BuildControl__control30();
            accessor.AddParsedSubObject(control12);
            Button button2 = this.__BuildControlbtnReset2();
            accessor.AddParsedSubObject(button2);
            LiteralControl control13 = this.__BuildControl__control31();
            accessor.AddParsedSubObject(control13);
            HtmlTable table2 = this.__BuildControlannualSal();
            accessor.AddParsedSubObject(table2);
            LiteralControl control14 = this.__BuildControl__control46();
            accessor.AddParsedSubObject(control14);
            HtmlTable table3 = this.__BuildControlTABLE1();
            accessor.AddParsedSubObject(table3);
            LiteralControl control15 = this.__BuildControl__control555();
            accessor.AddParsedSubObject(control15);
            LiteralControl control16 = this.__BuildControl__control556();
            accessor.AddParsedSubObject(control16);
            Button button3 = this.__BuildControlbtnSave();
            accessor.AddParsedSubObject(button3);
            LiteralControl control17 = this.__BuildControl__control557();
            accessor.AddParsedSubObject(control17);
            Button button4 = this.__BuildControlbtnCancel();
            accessor.AddParsedSubObject(button4);
            LiteralControl control18 = this.__BuildControl__control558();
            accessor.AddParsedSubObject(control18);
            // From here through hdnRegime, each hidden field is separated by a literal. Their
            // values round-trip across postbacks without being displayed.
            HiddenField field = this.__BuildControlhdnBackPageMnu();
            accessor.AddParsedSubObject(field);
            LiteralControl control19 = this.__BuildControl__control559();
            accessor.AddParsedSubObject(control19);
            HiddenField field2 = this.__BuildControlhdnFromDate();
            accessor.AddParsedSubObject(field2);
            LiteralControl control20 = this.__BuildControl__control560();
            accessor.AddParsedSubObject(control20);
            HiddenField field3 = this.__BuildControlhdnToDate();
            accessor.AddParsedSubObject(field3);
            LiteralControl control21 = this.__BuildControl__control561();
            accessor.AddParsedSubObject(control21);
            HiddenField field4 = this.__BuildControlhdnUploadedFile();
            accessor.AddParsedSubObject(field4);
            LiteralControl control22 = this.__BuildControl__control562();
            accessor.AddParsedSubObject(control22);
            HiddenField field5 = this.__BuildControlhdnLimit80C();
            accessor.AddParsedSubObject(field5);
            LiteralControl control23 = this.__BuildControl__control563();
            accessor.AddParsedSubObject(control23);
            HiddenField field6 = this.__BuildControlhdnNewLimit80C();
            accessor.AddParsedSubObject(field6);
            LiteralControl control24 = this.__BuildControl__control564();
            accessor.AddParsedSubObject(control24);
            HiddenField field7 = this.__BuildControlhdnTax();
            accessor.AddParsedSubObject(field7);
            LiteralControl control25 = this.__BuildControl__control565();
            accessor.AddParsedSubObject(control25);
            HiddenField field8 = this.__BuildControlhdnRebate();
            accessor.AddParsedSubObject(field8);
            LiteralControl control26 = this.__BuildControl__control566();
            accessor.AddParsedSubObject(control26);
            HiddenField field9 = this.__BuildControlhdnSurcharge();
            accessor.AddParsedSubObject(field9);
            LiteralControl control27 = this.__BuildControl__control567();
            accessor.AddParsedSubObject(control27);
            HiddenField field10 = this.__BuildControlhdnCess();
            accessor.AddParsedSubObject(field10);
            LiteralControl control28 = this.__BuildControl__control568();
            accessor.AddParsedSubObject(control28);
            HiddenField field11 = this.__BuildControlhdnTDS();
            accessor.AddParsedSubObject(field11);
            LiteralControl control29 = this.__BuildControl__control569();
            accessor.AddParsedSubObject(control29);
            HiddenField field12 = this.__BuildControlhdnTotalIncome();
            accessor.AddParsedSubObject(field12);
            LiteralControl control30 = this.__BuildControl__control570();
            accessor.AddParsedSubObject(control30);
            HiddenField field13 = this.__BuildControlhdnIsCompare();
            accessor.AddParsedSubObject(field13);
            LiteralControl control31 = this.__BuildControl__control571();
            accessor.AddParsedSubObject(control31);
            HiddenField field14 = this.__BuildControlhdnRegime();
            accessor.AddParsedSubObject(field14);
            LiteralControl control32 = this.__BuildControl__control572();
            accessor.AddParsedSubObject(control32);
            LiteralControl control33 = this.__BuildControl__control573();
            accessor.AddParsedSubObject(control33);
            Button button5 = this.__BuildControlbtnOK();
            accessor.AddParsedSubObject(button5);
            LiteralControl control34 = this.__BuildControl__control574();
            accessor.AddParsedSubObject(control34);
        }

        /// <summary>
        /// Configures the page before any content exists. InitializeCulture is called before the
        /// content templates are registered, so culture settings are in place before those
        /// templates build controls. The names passed to AddContentTemplate must match
        /// ContentPlaceHolder IDs in MasterPg.master, and a name with no matching placeholder makes
        /// the page fail when the master is applied.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControlTree(taxcalculator_aspx __ctrl)
        {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/MasterPg.master";
            // Always encrypts view state, whether or not any control asks for it.
            __ctrl.ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
            __ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlBodyContent)));
            IParserAccessor accessor = __ctrl;
            // Only whitespace is added at top level, since a page that uses a master page may hold
            // nothing but content blocks there.
            accessor.AddParsedSubObject(new LiteralControl("\r\n"));
            accessor.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Runs before Init. Base setup must come first, then the control tree is built, and then
        /// __fileDependencies is registered so the page is tied to those files.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
            // Turns off request validation for this page, so posted values containing markup reach
            // the page's handlers instead of raising a validation error.
            base.ValidateRequestMode = ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed value identifying this page type. ASP.NET mixes the type hash into view
        /// state validation, so changing it makes view state posted from an earlier render fail to
        /// validate.
        /// </summary>
        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            return 249424002;
        }

        /// <summary>
        /// Entry point required by IHttpHandler; all the work happens in the base page pipeline.
        /// </summary>
        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
