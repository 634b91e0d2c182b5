/*
 * Builds and renders the ShiftMaster.aspx page as an HTTP handler derived from Atten_ShiftMaster,
 * whose members supply the control fields and click handlers that the builder methods here fill in
 * and wire up. The constructor sets the page's app-relative path and, only on the first
 * construction in the process, reads the page's string resource and registers its file dependency
 * list in static fields shared by every instance. Header content is rendered through a delegate
 * that writes markup, two byte slices of that string resource and a run of control client IDs,
 * which together form one client script. Each body control comes from its own builder method,
 * which stores it in the matching page field, sets ID, skin, styling and events, and then hands it
 * to a Page Inspector trace hook. Every trace call goes through a helper that does nothing when
 * the inspector method was not found by reflection, so output is the same with or without it.
 */
namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class atten_masters_shiftmaster_aspx : Atten_ShiftMaster, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of the page; it stays false until the first
        /// constructor finishes the resource and dependency setup, and from then on that setup is
        /// skipped.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read once by the first constructor; the header renderer writes
        /// slices of it by byte offset and length rather than holding the text in code.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the ten dependency paths registered by the first constructor;
        /// later instances reuse the same object.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance, but fills the shared resource and
        /// dependency fields only while __initialized is false. The flag is set only after both
        /// fields are stored, so if reading the resource or wrapping the list throws, the flag
        /// stays false and the next instance repeats the whole setup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_masters_shiftmaster_aspx() {
            string[] dependencies;
            // The path is set before anything else so that members relying on the page's own
            // virtual path see the correct value during construction.
            this.AppRelativeVirtualPath = "~/Atten/Masters/ShiftMaster.aspx";
            if ((global::ASP.atten_masters_shiftmaster_aspx.@__initialized == false)) {
                // The resource must be loaded before any render runs, because both
                // WriteUTF8ResourceString calls in the header renderer read from it.
                global::ASP.atten_masters_shiftmaster_aspx.@__stringResource = this.ReadStringResource();
                // The list holds five markup files (the master page, this page and three user
                // controls) and the five code files behind them, in no grouped order; the array
                // size must be kept equal to the number of entries assigned below, or an index
                // will be out of range or a slot left null.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/Atten/Masters/ShiftMaster.aspx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/Atten/Masters/ShiftMaster.aspx.cs";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The wrapped list replaces any earlier value only on this first pass; adding a
                // dependency means adding it to the array above, since later constructions never
                // reach this line.
                global::ASP.atten_masters_shiftmaster_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Setting the flag last marks setup as complete only once both static fields hold
                // values.
                global::ASP.atten_masters_shiftmaster_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is assigned on every construction, outside
            // the flag check, so each new instance sets the limit to 30,000,000 seconds for its
            // request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Hooks header rendering to a delegate instead of child controls: when the container
        /// passed in renders, __RenderHeaderContent writes straight to its HtmlTextWriter, so
        /// nothing here adds controls to that container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderHeaderContent));
        }
        
        /// <summary>
        /// Writes the header in a fixed order: transition meta tags and a script include, the first
        /// 9473 bytes of the string resource, then alternating control client IDs and script text,
        /// and finally the next 6482 bytes of the resource. Each write sits between a Begin and End
        /// trace call; the Begin array carries the writer, a fixed page path, two numbers and a
        /// flag, and the End array carries only the writer.
        /// </summary>
        private void @__RenderHeaderContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // A fresh array is built for every trace call; in this method the fifth element is
            // true around fixed text and false around each ClientID write.
            object[] pageInspectorDummyArgument = new object[5];
            pageInspectorDummyArgument[0] = @__w;
            pageInspectorDummyArgument[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument[2] = 339;
            pageInspectorDummyArgument[3] = 235;
            pageInspectorDummyArgument[4] = true;
            // Keep each Begin matched with the End that follows its write when adding, moving or
            // removing a write, so the bracketing stays balanced.
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument);
            // The script path is relative and climbs two folders from Atten/Masters, so the
            // browser resolves it against this page's URL; moving the page to another folder depth
            // changes where it looks.
            @__w.Write("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    " +
                    "<meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <scrip" +
                    "t src=\"../../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n  " +
                    "  ");
            object[] pageInspectorDummyArgument1 = new object[1];
            pageInspectorDummyArgument1[0] = @__w;
            // The End array holds only the writer; the path and numbers are passed only on Begin.
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument1);
            object[] pageInspectorDummyArgument2 = new object[5];
            pageInspectorDummyArgument2[0] = @__w;
            pageInspectorDummyArgument2[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            // The fourth element, 9473, equals the byte count written by the
            // WriteUTF8ResourceString call this pair brackets.
            pageInspectorDummyArgument2[2] = 663;
            pageInspectorDummyArgument2[3] = 9473;
            pageInspectorDummyArgument2[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument2);
            // Writes bytes 0 through 9472 of the string resource, with the last argument marking
            // the slice as ASCII-only. The second slice below starts at 9473, so the two calls
            // cover one contiguous run of 15,955 bytes and their offsets must be changed together.
            this.WriteUTF8ResourceString(@__w, 0, 9473, true);
            object[] pageInspectorDummyArgument3 = new object[1];
            pageInspectorDummyArgument3[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument3);
            object[] pageInspectorDummyArgument4 = new object[5];
            pageInspectorDummyArgument4[0] = @__w;
            pageInspectorDummyArgument4[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument4[2] = 10136;
            pageInspectorDummyArgument4[3] = 41;
            pageInspectorDummyArgument4[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument4);
            // This ClientID continues script text that the first resource slice leaves open: the
            // literal written next begins with a closing quote and parenthesis, which completes a
            // document.getElementById call for this textbox and then focuses it. ClientID is
            // resolved at render time from the control's ID and naming containers, so renaming or
            // moving a textbox in the markup changes the string the script looks up.
            @__w.Write(this.txtMnthIntimeGraceForLMark.ClientID);
            object[] pageInspectorDummyArgument5 = new object[1];
            pageInspectorDummyArgument5[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument5);
            object[] pageInspectorDummyArgument6 = new object[5];
            pageInspectorDummyArgument6[0] = @__w;
            pageInspectorDummyArgument6[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument6[2] = 10177;
            pageInspectorDummyArgument6[3] = 152;
            pageInspectorDummyArgument6[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument6);
            // Each literal of this shape closes the previous getElementById call, focuses that
            // element and opens the next else-if branch on callFrom; the branch stays incomplete
            // until the ClientID written right after it fills the quoted argument. Reordering
            // these writes shifts which control each callFrom value focuses.
            @__w.Write("\");\r\n                txtFocus.focus();\r\n            }\r\n            else if" +
                    " (callFrom == \"month\") {\r\n                txtFocus = document.getElementById" +
                    "(\"");
            object[] pageInspectorDummyArgument7 = new object[1];
            pageInspectorDummyArgument7[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument7);
            object[] pageInspectorDummyArgument8 = new object[5];
            pageInspectorDummyArgument8[0] = @__w;
            pageInspectorDummyArgument8[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument8[2] = 10329;
            pageInspectorDummyArgument8[3] = 45;
            pageInspectorDummyArgument8[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument8);
            // Completes the branch opened for callFrom == "month" just above, so a call with
            // "month" focuses this textbox.
            @__w.Write(this.txtMnthIntimeGraceInstForLMark.ClientID);
            object[] pageInspectorDummyArgument9 = new object[1];
            pageInspectorDummyArgument9[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument9);
            object[] pageInspectorDummyArgument10 = new object[5];
            pageInspectorDummyArgument10[0] = @__w;
            pageInspectorDummyArgument10[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument10[2] = 10374;
            pageInspectorDummyArgument10[3] = 151;
            pageInspectorDummyArgument10[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument10);
            // Opens the branch for callFrom == "Inst"; the next ClientID decides which control
            // that value focuses.
            @__w.Write("\");\r\n                txtFocus.focus();\r\n            }\r\n            else if" +
                    " (callFrom == \"Inst\") {\r\n                txtFocus = document.getElementById(" +
                    "\"");
            object[] pageInspectorDummyArgument11 = new object[1];
            pageInspectorDummyArgument11[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument11);
            object[] pageInspectorDummyArgument12 = new object[5];
            pageInspectorDummyArgument12[0] = @__w;
            pageInspectorDummyArgument12[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument12[2] = 10525;
            pageInspectorDummyArgument12[3] = 43;
            pageInspectorDummyArgument12[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument12);
            // Fills the "Inst" branch, so that value focuses this textbox.
            @__w.Write(this.txtDailyOuttimeGraceForLMark.ClientID);
            object[] pageInspectorDummyArgument13 = new object[1];
            pageInspectorDummyArgument13[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument13);
            object[] pageInspectorDummyArgument14 = new object[5];
            pageInspectorDummyArgument14[0] = @__w;
            pageInspectorDummyArgument14[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument14[2] = 10568;
            pageInspectorDummyArgument14[3] = 155;
            pageInspectorDummyArgument14[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument14);
            // Opens the branch for callFrom == "outDaily", completed by the ClientID written next.
            @__w.Write("\");\r\n                txtFocus.focus();\r\n            }\r\n            else if" +
                    " (callFrom == \"outDaily\") {\r\n                txtFocus = document.getElementBy" +
                    "Id(\"");
            object[] pageInspectorDummyArgument15 = new object[1];
            pageInspectorDummyArgument15[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument15);
            object[] pageInspectorDummyArgument16 = new object[5];
            pageInspectorDummyArgument16[0] = @__w;
            pageInspectorDummyArgument16[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument16[2] = 10723;
            pageInspectorDummyArgument16[3] = 42;
            pageInspectorDummyArgument16[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument16);
            // Fills the "outDaily" branch, so that value focuses this textbox.
            @__w.Write(this.txtMnthOuttimeGraceForLMark.ClientID);
            object[] pageInspectorDummyArgument17 = new object[1];
            pageInspectorDummyArgument17[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument17);
            object[] pageInspectorDummyArgument18 = new object[5];
            pageInspectorDummyArgument18[0] = @__w;
            pageInspectorDummyArgument18[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument18[2] = 10765;
            pageInspectorDummyArgument18[3] = 155;
            pageInspectorDummyArgument18[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument18);
            // Opens the branch for callFrom == "outMonth", completed by the next ClientID.
            @__w.Write("\");\r\n                txtFocus.focus();\r\n            }\r\n            else if" +
                    " (callFrom == \"outMonth\") {\r\n                txtFocus = document.getElementBy" +
                    "Id(\"");
            object[] pageInspectorDummyArgument19 = new object[1];
            pageInspectorDummyArgument19[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument19);
            object[] pageInspectorDummyArgument20 = new object[5];
            pageInspectorDummyArgument20[0] = @__w;
            pageInspectorDummyArgument20[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument20[2] = 10920;
            pageInspectorDummyArgument20[3] = 46;
            pageInspectorDummyArgument20[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument20);
            // Fills the "outMonth" branch, so that value focuses this textbox.
            @__w.Write(this.txtMnthOuttimeGraceInstForLMark.ClientID);
            object[] pageInspectorDummyArgument21 = new object[1];
            pageInspectorDummyArgument21[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument21);
            object[] pageInspectorDummyArgument22 = new object[5];
            pageInspectorDummyArgument22[0] = @__w;
            pageInspectorDummyArgument22[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument22[2] = 10966;
            pageInspectorDummyArgument22[3] = 154;
            pageInspectorDummyArgument22[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument22);
            // Opens the branch for callFrom == "outInst", completed by the save button's client ID
            // below.
            @__w.Write("\");\r\n                txtFocus.focus();\r\n            }\r\n            else if" +
                    " (callFrom == \"outInst\") {\r\n                txtFocus = document.getElementBy" +
                    "Id(\"");
            object[] pageInspectorDummyArgument23 = new object[1];
            pageInspectorDummyArgument23[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument23);
            object[] pageInspectorDummyArgument24 = new object[5];
            pageInspectorDummyArgument24[0] = @__w;
            pageInspectorDummyArgument24[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument24[2] = 11120;
            pageInspectorDummyArgument24[3] = 22;
            pageInspectorDummyArgument24[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument24);
            // Fills the "outInst" branch with the save button's client ID, so that value moves
            // focus to the button rather than to a textbox.
            @__w.Write(this.btnSave.ClientID);
            object[] pageInspectorDummyArgument25 = new object[1];
            pageInspectorDummyArgument25[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument25);
            object[] pageInspectorDummyArgument26 = new object[5];
            pageInspectorDummyArgument26[0] = @__w;
            pageInspectorDummyArgument26[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument26[2] = 11142;
            pageInspectorDummyArgument26[3] = 157;
            pageInspectorDummyArgument26[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument26);
            // Opens the branch for callFrom == "ReportTime", completed by the next ClientID.
            @__w.Write("\");\r\n                txtFocus.focus();\r\n            }\r\n            else if" +
                    " (callFrom == \"ReportTime\") {\r\n                txtFocus = document.getElement" +
                    "ById(\"");
            object[] pageInspectorDummyArgument27 = new object[1];
            pageInspectorDummyArgument27[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument27);
            object[] pageInspectorDummyArgument28 = new object[5];
            pageInspectorDummyArgument28[0] = @__w;
            pageInspectorDummyArgument28[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument28[2] = 11299;
            pageInspectorDummyArgument28[3] = 29;
            pageInspectorDummyArgument28[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument28);
            // Fills the "ReportTime" branch, so that value focuses this textbox.
            @__w.Write(this.txtLeavingTime.ClientID);
            object[] pageInspectorDummyArgument29 = new object[1];
            pageInspectorDummyArgument29[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument29);
            object[] pageInspectorDummyArgument30 = new object[5];
            pageInspectorDummyArgument30[0] = @__w;
            pageInspectorDummyArgument30[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument30[2] = 11328;
            pageInspectorDummyArgument30[3] = 158;
            pageInspectorDummyArgument30[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument30);
            // Opens the branch for callFrom == "LeavingTime", completed by the next ClientID.
            @__w.Write("\");\r\n                txtFocus.focus();\r\n            }\r\n            else if" +
                    " (callFrom == \"LeavingTime\") {\r\n                txtFocus = document.getElement" +
                    "ById(\"");
            object[] pageInspectorDummyArgument31 = new object[1];
            pageInspectorDummyArgument31[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument31);
            object[] pageInspectorDummyArgument32 = new object[5];
            pageInspectorDummyArgument32[0] = @__w;
            pageInspectorDummyArgument32[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument32[2] = 11486;
            pageInspectorDummyArgument32[3] = 30;
            pageInspectorDummyArgument32[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument32);
            // Fills the "LeavingTime" branch, so that value focuses this textbox.
            @__w.Write(this.txtNShiftCutOff.ClientID);
            object[] pageInspectorDummyArgument33 = new object[1];
            pageInspectorDummyArgument33[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument33);
            object[] pageInspectorDummyArgument34 = new object[5];
            pageInspectorDummyArgument34[0] = @__w;
            pageInspectorDummyArgument34[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument34[2] = 11516;
            pageInspectorDummyArgument34[3] = 155;
            pageInspectorDummyArgument34[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument34);
            @__w.Write("\");\r\n                txtFocus.focus();\r\n            }\r\n            else if" +
                    " (callFrom == \"TotalHrs\") {\r\n                txtFocus = document.getElementBy" +
                    "Id(\"");
            object[] pageInspectorDummyArgument35 = new object[1];
            pageInspectorDummyArgument35[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument35);
            object[] pageInspectorDummyArgument36 = new object[5];
            pageInspectorDummyArgument36[0] = @__w;
            pageInspectorDummyArgument36[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument36[2] = 11671;
            pageInspectorDummyArgument36[3] = 25;
            pageInspectorDummyArgument36[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument36);
            // Fills the "TotalHrs" branch opened by the literal just before, so that value focuses
            // this textbox.
            @__w.Write(this.txtHalfHrs.ClientID);
            object[] pageInspectorDummyArgument37 = new object[1];
            pageInspectorDummyArgument37[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument37);
            object[] pageInspectorDummyArgument38 = new object[5];
            pageInspectorDummyArgument38[0] = @__w;
            pageInspectorDummyArgument38[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument38[2] = 11696;
            pageInspectorDummyArgument38[3] = 155;
            pageInspectorDummyArgument38[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument38);
            @__w.Write("\");\r\n                txtFocus.focus();\r\n            }\r\n            else if" +
                    " (callFrom == \"MinOtHrs\") {\r\n                txtFocus = document.getElementByI" +
                    "d(\"");
            object[] pageInspectorDummyArgument39 = new object[1];
            pageInspectorDummyArgument39[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument39);
            object[] pageInspectorDummyArgument40 = new object[5];
            pageInspectorDummyArgument40[0] = @__w;
            pageInspectorDummyArgument40[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument40[2] = 11851;
            pageInspectorDummyArgument40[3] = 26;
            pageInspectorDummyArgument40[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument40);
            // Fills the "MinOtHrs" branch, so that value focuses this textbox.
            @__w.Write(this.txtMaxOTHrs.ClientID);
            object[] pageInspectorDummyArgument41 = new object[1];
            pageInspectorDummyArgument41[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument41);
            object[] pageInspectorDummyArgument42 = new object[5];
            pageInspectorDummyArgument42[0] = @__w;
            pageInspectorDummyArgument42[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument42[2] = 11877;
            pageInspectorDummyArgument42[3] = 155;
            pageInspectorDummyArgument42[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument42);
            @__w.Write("\");\r\n                txtFocus.focus();\r\n            }\r\n            else if" +
                    " (callFrom == \"MaxOtHrs\") {\r\n                txtFocus = document.getElementByI" +
                    "d(\"");
            object[] pageInspectorDummyArgument43 = new object[1];
            pageInspectorDummyArgument43[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument43);
            object[] pageInspectorDummyArgument44 = new object[5];
            pageInspectorDummyArgument44[0] = @__w;
            pageInspectorDummyArgument44[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument44[2] = 12032;
            pageInspectorDummyArgument44[3] = 28;
            pageInspectorDummyArgument44[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument44);
            // Fills the "MaxOtHrs" branch, so that value focuses this textbox.
            @__w.Write(this.txtMinInOTHrs.ClientID);
            object[] pageInspectorDummyArgument45 = new object[1];
            pageInspectorDummyArgument45[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument45);
            object[] pageInspectorDummyArgument46 = new object[5];
            pageInspectorDummyArgument46[0] = @__w;
            pageInspectorDummyArgument46[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument46[2] = 12060;
            pageInspectorDummyArgument46[3] = 154;
            pageInspectorDummyArgument46[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument46);
            @__w.Write("\");\r\n                txtFocus.focus();\r\n            }\r\n            else if" +
                    " (callFrom == \"MinInOt\") {\r\n                txtFocus = document.getElementByI" +
                    "d(\"");
            object[] pageInspectorDummyArgument47 = new object[1];
            pageInspectorDummyArgument47[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument47);
            object[] pageInspectorDummyArgument48 = new object[5];
            pageInspectorDummyArgument48[0] = @__w;
            pageInspectorDummyArgument48[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument48[2] = 12214;
            pageInspectorDummyArgument48[3] = 29;
            pageInspectorDummyArgument48[4] = false;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument48);
            // Fills the "MinInOt" branch, the last one opened here; since this ID ends inside an
            // open getElementById string, the resource slice written next has to close that call
            // and the rest of the script for it to parse.
            @__w.Write(this.txtMinOutOTHrs.ClientID);
            object[] pageInspectorDummyArgument49 = new object[1];
            pageInspectorDummyArgument49[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument49);
            object[] pageInspectorDummyArgument50 = new object[5];
            pageInspectorDummyArgument50[0] = @__w;
            pageInspectorDummyArgument50[1] = "/SpineESS35/Atten/Masters/ShiftMaster.aspx";
            pageInspectorDummyArgument50[2] = 12243;
            pageInspectorDummyArgument50[3] = 6482;
            pageInspectorDummyArgument50[4] = true;
            this.__PageInspector_BeginRenderTracing(pageInspectorDummyArgument50);
            // Writes bytes 9473 through 15954 of the resource, starting exactly where the first
            // slice ended; the fourth trace element, 6482, again equals the byte count written.
            this.WriteUTF8ResourceString(@__w, 9473, 6482, true);
            object[] pageInspectorDummyArgument51 = new object[1];
            pageInspectorDummyArgument51[0] = @__w;
            this.__PageInspector_EndRenderTracing(pageInspectorDummyArgument51);
        }
        
        /// <summary>
        /// Finds a trace helper by name through reflection. Type.GetType is called with
        /// throwOnError false, so when the inspector assembly cannot be loaded it returns null and
        /// this method returns null instead of throwing; GetMethod also returns null when no public
        /// method has that name.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Pu" +
                    "blicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Calls the cached begin-trace method as a static call with a null target, spreading the
        /// array as its arguments. When no method was found the call is skipped, so rendering
        /// proceeds unchanged; a null array is passed on as a null argument list.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((@__PageInspector_BeginRenderTracingMethod != null)) {
                if ((parameters != null)) {
                    @__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
                }
                else {
                    @__PageInspector_BeginRenderTracingMethod.Invoke(null, null);
                }
            }
        }
        /// <summary>
        /// Same gating as the begin helper; called once after each traced write in the header
        /// renderer.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((@__PageInspector_EndRenderTracingMethod != null)) {
                if ((parameters != null)) {
                    @__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
                }
                else {
                    @__PageInspector_EndRenderTracingMethod.Invoke(null, null);
                }
            }
        }
        
        /// <summary>
        /// Returns fixed markup that opens a div; the builders of this kind each return one
        /// fragment, and the fragments combine with the neighbouring controls to form the page
        /// body, so an open tag in one literal is closed by a later one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;
            // The trace array for built controls leaves element 1 null, unlike the render arrays
            // which pass the page path; element 4 is true for literal text and false for named
            // controls throughout these builders.
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 18832;
            p0[3] = 21;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        /// <summary>
        /// Same null-method gating as the render trace helpers; each builder calls it once, just
        /// before returning its control.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                if ((parameters != null)) {
                    @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
                }
                else {
                    @__PageInspector_SetTraceDataMethod.Invoke(null, null);
                }
            }
        }

        /// <summary>
        /// Stores the new ScriptManager in the ScriptManager2 field before setting anything else,
        /// so the field and the returned control are the same object; the ID set here is the
        /// server-side name other code finds it by.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager2() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager2";
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 18853;
            p0[3] = 84;
            p0[4] = false;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        /// <summary>
        /// Opens a 750px-wide table and the first cell, into which the header label is placed next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
            <tr>
                <td class=""SpineTD"">
                    ");
            @__ctrl.TemplateControl = this;
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 18937;
            p0[3] = 162;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        /// <summary>
        /// ApplyStyleSheetSkin(this) runs before ID and Text are set, so values assigned afterwards
        /// overwrite any the Label skin supplied; the fixed Text "Shift Master" is what appears
        /// unless code changes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Shift Master";
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 19099;
            p0[3] = 73;
            p0[4] = false;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the header row and opens a new row whose cell has zero left padding for the
        /// content below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""padding-left: 0px"">
                    ");
            @__ctrl.TemplateControl = this;
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 19172;
            p0[3] = 130;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace-only literal; it still counts as a separate child control wherever the caller
        /// adds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 19395;
            p0[3] = 30;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        /// <summary>
        /// Another whitespace-only literal; unlike the literals built before it, it is returned
        /// without TemplateControl assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 19491;
            p0[3] = 34;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        /// <summary>
        /// Opens a full-width table that wraps the message row and the toolbar rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table width=""100%"">
                                        ");
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 19561;
            p0[3] = 100;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        /// <summary>
        /// Opens a row fixed at 40px high whose padded cell holds the error label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <tr style=""height: 40px"">
                                            <td class=""padTop10 padBotm10"">
                                                ");
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 20038;
            p0[3] = 194;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 20310;
            p0[3] = 50;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        /// <summary>
        /// The error label renders red text with class spnErrMsg; no Text is set here, so it starts
        /// empty and shows a message only once code assigns one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMessage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMessage";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.CssClass = "spnErrMsg";
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 20360;
            p0[3] = 94;
            p0[4] = false;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the message row and opens several nested tables; the innermost cell is left open
        /// for Menu1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <table width=""100%"">
                                                    <tr>
                                                        <td class=""tdNoLeft"">
                                                            <table>
                                                                <tr>
                                                                    <td class=""tdNoLeft tdNoRight"">
                                                                        ");
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 20454;
            p0[3] = 715;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }

        /// <summary>
        /// The Value "Add New" differs from the Text " Add New" by the leading space, so a click
        /// handler comparing e.Item.Value sees the unspaced string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control13() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/add.gif";
            @__ctrl.Text = " Add New";
            @__ctrl.ToolTip = "Add New";
            @__ctrl.Value = "Add New";
            return @__ctrl;
        }
        
        /// <summary>
        /// Both Text and ToolTip keep a leading space here, while Value is "Delete" without one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control14() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            @__ctrl.Text = " Delete";
            @__ctrl.ToolTip = " Delete";
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Add New first and Delete second, so they sit at indexes 0 and 1 of the Items
        /// collection and render in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.MenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// The one level style sets only the class AddPanelStyle; colours and spacing come from
        /// that class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control16() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// LevelMenuItemStyles are matched to menu levels by position, so this single style at
        /// index 0 applies to the top-level items built above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the horizontal menu in order: skin first, then ID, font and orientation, then
        /// items and level styles, and last the click event; the fields set after the skin
        /// overwrite any skin values for them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = global::System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new global::System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control12(@__ctrl.Items);
            this.@__BuildControl__control15(@__ctrl.LevelMenuItemStyles);
            // A click on either item posts back and runs Menu1_MenuItemClick, which receives the
            // clicked item in its event arguments.
            @__ctrl.MenuItemClick += new global::System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 21169;
            p0[3] = 1482;
            p0[4] = false;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Utility dropdown: a link whose data-toggle attribute drives the client-side
        /// dropdown, and a list whose first item holds the copy-shift button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                    <td class=""tdNoLeft"">
                                                                        <ul id=""ddlOptions"">
                                                                            <li class=""dropdown"">
                                                                                <a href=""#"" class=""custCommonBtn dropdown-toggle cddlBtn"" data-toggle=""dropdown""><i class=""fas fa-cog cCog""></i>Utility <b class=""caret""></b></a>
                                                                                <ul class=""dropdown-menu"">
                                                                                    <li>
                                                                                        ");
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 22651;
            p0[3] = 874;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Style attribute set through IAttributeAccessor is written out as given, and its
        /// !important values override stylesheet background and colour for the button; a click
        /// posts back to btnmnuCopyShift_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnmnuCopyShift() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnmnuCopyShift = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnmnuCopyShift";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background: transparent !important; color: #26282a  !important");
            @__ctrl.Text = "Copy Shift";
            @__ctrl.CssClass = "mnuBtnOther1 copyshift cUtil";
            @__ctrl.Click += new global::System.EventHandler(this.btnmnuCopyShift_Click);
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 23525;
            p0[3] = 304;
            p0[4] = false;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first dropdown item and opens the second, which holds the shift-rule button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </li>
                                                                                    <li>
                                                                                        ");
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 23829;
            p0[3] = 271;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the copy-shift button with its own classes; a click posts back to
        /// btnAddShiftRule_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAddShiftRule() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddShiftRule = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddShiftRule";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background: transparent !important; color: #26282a !important");
            @__ctrl.Text = "Additional Shift Rule";
            @__ctrl.CssClass = "ShiftRule addshift cUtil";
            @__ctrl.Click += new global::System.EventHandler(this.btnAddShiftRule_Click);
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 24100;
            p0[3] = 310;
            p0[4] = false;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second dropdown item and opens the third, which holds the fence button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </li>
                                                                                    <li>
                                                                                        ");
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 24410;
            p0[3] = 271;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern again with the Fence class; a click posts back to btnFenceMaster_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFenceMaster() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFenceMaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFenceMaster";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background: transparent !important; color: #26282a !important");
            @__ctrl.Text = "Define Fence";
            @__ctrl.CssClass = "Fence cUtil";
            @__ctrl.Click += new global::System.EventHandler(this.btnFenceMaster_Click);
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 24681;
            p0[3] = 286;
            p0[4] = false;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the dropdown list and its cell, writes an empty plain td with the same classes as
        /// tdFence, and leaves the position open for the tdFence cell built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </li>
                                                                                </ul>
                                                                            </li>
                                                                        </ul>
                                                                    </td>
                                                                    <td class=""tdAlignLeft tdAlignBottom""></td>
                                                                    ");
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 24967;
            p0[3] = 598;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the plain td just before it, this cell is a server control stored in the tdFence
        /// field, so code can reach it; its class is set as a raw attribute and its ID gives the
        /// server-side name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdFence() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdFence = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAlignLeft tdAlignBottom");
            @__ctrl.ID = "tdFence";
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 25565;
            p0[3] = 71;
            p0[4] = false;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner row and table and opens a right-aligned cell that holds the records
        /// label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </tr>
                                                            </table>
                                                        </td>
                                                        <td align=""right"">
                                                            ");
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 25636;
            p0[3] = 342;
            p0[4] = true;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }
        
        /// <summary>
        /// lblRecords gets the class dtHide through the attribute accessor rather than CssClass,
        /// and no Text is set, so it starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRecords() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRecords = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRecords";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "dtHide");
            object[] p0 = new object[5];
            p0[0] = @__ctrl;
            p0[2] = 25978;
            p0[3] = 69;
            p0[4] = false;
            this.__PageInspector_SetTraceData(p0);
            return @__ctrl;
        }
    }
}
