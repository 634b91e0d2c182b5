/*
 * Builds the server-side control tree for the LogOff.aspx page on top of the LogOff code-behind
 * class, then hands each request to the base page. FrameworkInitialize calls __BuildControlTree,
 * which asks one builder method per piece of markup for a control and adds the results to the page
 * in document order: the opening html literal, the head, the body literal, the form and the
 * closing literal. Each builder passes its new control to an optional Page Inspector trace helper,
 * which is found by reflection once per type and skipped when it can't be loaded. Static state
 * holds the file-dependency list and the trace method for every instance to use.
 */
namespace ASP {
    using System.Web;
    using System;
    using System.Net.Sockets;
    using System.Web.UI;
    using BridaFen;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page class for LogOff.aspx; it inherits the Page_Load logic from LogOff and adds the static
    /// markup as child controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class logoff_aspx : global::LogOff, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance constructed, so the dependency list is built once per loaded
        /// type rather than once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the page's dependency list (the .aspx file and its code-behind), filled
        /// in the constructor and later registered in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path and, on first construction only, fills the shared
        /// dependency list before any FrameworkInitialize call reads it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public logoff_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/LogOff.aspx";
            if ((global::ASP.logoff_aspx.@__initialized == false)) {
                dependencies = new string[2];
                dependencies[0] = "~/LogOff.aspx";
                dependencies[1] = "~/LogOff.aspx.cs";
                global::ASP.logoff_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.logoff_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 allows about 347 days (30,000,000 /
            // 86,400 ≈ 347.2) before the request times out.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Literal for the text before the head element, including the html start tag with its
        /// language attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

<html lang=""en"" xml:lang=""en"" xmlns=""http://www.w3.org/1999/xhtml"">
");
            // The control, a null and the two numbers and flag that follow are handed unchanged to
            // the Page Inspector helper; every builder passes this same five-item layout.
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    92,
                    73,
                    true};
            // Does nothing when the trace helper was not found, so the page builds the same with
            // or without the tracing assembly.
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the Page Inspector trace type, returning null when
        /// that type can't be loaded.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType;
            // The false, false arguments mean a missing or unloadable assembly yields null instead
            // of an exception, and the type name match is case-sensitive.
            helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Mi" +
                    "crosoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutr" +
                    "al, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the cached static trace method with a null target, since the method is static;
        /// the parameter array supplies its arguments.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.logoff_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.logoff_aspx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Text node holding the page title shown in the browser tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("SPINE HR");
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    199,
                    8,
                    true};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Title element; its text literal is built first and then attached as the only child
        /// through the parser interface.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.LiteralControl @__control5 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__control5);
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    192,
                    23,
                    false};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Meta tag that asks translation tools not to translate the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "google";
            @__ctrl.Content = "notranslate";
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    223,
                    42,
                    false};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Meta tag declaring the content language; http-equiv is written as a raw attribute, and
        /// Content holds the value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Language");
            @__ctrl.Content = "en";
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    271,
                    49,
                    false};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Meta tag asking the browser for a half-second blend transition when the page is entered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Page-Enter");
            @__ctrl.Content = "blendTrans(Duration=0.5)";
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    405,
                    67,
                    false};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Matching meta tag for a half-second blend transition when the page is left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Page-Exit");
            @__ctrl.Content = "blendTrans(Duration=0.5)";
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    478,
                    66,
                    false};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link; the href is relative, so it resolves against the page's own folder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "navbar_files/bootstrap.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    550,
                    75,
                    false};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with the head's script and styles; the script calls history.forward and
        /// history.go(1) as it loads, so a Back step from the next page returns here, and
        /// LogOut_Click closes the window.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script language=""javascript"" type=""text/javascript"" enableviewstate=""false"">
        function LogOut_Click() {
            window.close()
        }


        history.go(1);

        function Login_Click() {
            history.go(1);
        }

        history.forward()



    </script>
    <style type=""text/css"">
        .style1 {
            height: 45px;
        }
    </style>
    <style type=""text/css"">
        body {
            margin: 0px;
            padding: 0px;
            font-family: 'segoe', Geneva, sans-serif;
            color: #646464;
            width: 100%;
            font-weight: normal; /*background-image: -moz-linear-gradient(top, #f8f8f8 0%, #e0e0e0 100%)*/
            font-size: 18px;
            line-height: 1.5;
        }

        h1, h2, h3, h4, h5, h6, p, ul {
            margin: 0px;
            padding: 0px;
            font-weight: normal;
            list-style: none;
        }

        img {
            border: 0px;
        }

        a {
            text-decoration: none;
            outline: 0px;
        }

        .clear {
            clear: both;
        }

        /*.logoutBox
        {
            width: 60%;
            margin: 10% auto 0 22%;
        }*/

        .logoutBox {
            width: 45%;
            margin: 5% auto 0 29%;
        }

            .logoutBox .innerLOSection {
                background: #ddd;
                width: 100%;
            }

                .logoutBox .innerLOSection h3 {
                    text-align: center;
                    background: #CCC;
                    color: #f8f8f8;
                    font-size: 20px;
                    padding: 15px 0px;
                    border-bottom: 1px solid #999;
                }

                .logoutBox .innerLOSection .loContent {
                    background: #DDD;
                    padding: 15px 0px;
                    width: 100%;
                    height: 270px;
                    border-top: 1px solid #FFF;
                }

                    .logoutBox .innerLOSection .loContent p {
                        font-size: 18px;
                        color: #999;
                        padding: 15px 40px 0px 40px;
                        line-height: 25px;
                    }

                        .logoutBox .innerLOSection .loContent p a {
                            color: #666;
                        }

                            .logoutBox .innerLOSection .loContent p a:hover {
                                color: #333;
                            }
    </style>
    <style type=""text/css"">
        /*.box
        {
            background: #fff;
            transition: all 0.2s ease;
            border: 2px dashed #dadada;
            margin-top: 10px;
            box-sizing: border-box;
            border-radius: 5px;
            background-clip: padding-box;
            padding: 0 20px 20px 20px;
            min-height: 340px;
        }*/
        .box {
                background: #fff;
                transition: all 0.2s ease;
                margin-top: 10px;
                background-clip: padding-box;
                padding: 0 20px 20px 20px;
                min-height: 360px;
                border: 2px solid #dcdcdc;
                background-color: #f8f8f8cc;
            }

        /*.box {
            background: #fff;
            transition: all 0.2s ease;
            border: 1px solid #dadada;
            margin-top: 10px;
            box-sizing: border-box;
            border-radius: 5px;
            background-clip: padding-box;
            padding: 0 20px 20px 20px;
            min-height: 360px;
            border-radius: 20px;
            box-shadow: 7px 8px 11px 0px #888888bd;
        }*/

            .box:hover {
                border: 2px solid #dcdcdc;
                background-color: #f8f8f8cc;
            }

            .box span.box-title {
                color: #fff;
                font-size: 24px;
                font-weight: 300;
                text-transform: uppercase;
            }

            .box .box-content {
                padding: 16px;
                border-radius: 0 0 2px 2px;
                background-clip: padding-box;
                box-sizing: border-box;
            }

                .box .box-content p {
                    color: #515c66;
                    text-transform: none;
                }

        hr {
            margin-top: 20px;
            margin-bottom: 20px;
            border: 0;
            border-top: 2px solid #e09f9f;
        }

        .btn-login-pg {
            border: none;
            border-radius: 20px;
        }

            .btn-login-pg:hover {
                color: white !important;
            }

        .AppTitle {
            padding: 10px;
            font-weight: normal;
            font-size: inherit;
        }

        .AndroidButton {
            width:50%;
            margin: 5px;
        }

        .AndroidQR {
            width:50%;
        }

        .AppleButton {
            width:50%;
            margin: 5px;
        }

        .AppleQR {
            width:50%;
        }
    </style>
");
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    625,
                    5350,
                    true};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element: all seven child controls are built first and then added in this
        /// order, which is the order they render inside the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string argument is the tag name the head element renders with.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__control4 = this.@__BuildControl__control4();
            System.Web.UI.HtmlControls.HtmlMeta @__control6 = this.@__BuildControl__control6();
            System.Web.UI.HtmlControls.HtmlMeta @__control7 = this.@__BuildControl__control7();
            System.Web.UI.HtmlControls.HtmlMeta @__control8 = this.@__BuildControl__control8();
            System.Web.UI.HtmlControls.HtmlMeta @__control9 = this.@__BuildControl__control9();
            System.Web.UI.HtmlControls.HtmlLink @__control10 = this.@__BuildControl__control10();
            System.Web.UI.LiteralControl @__control11 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__control4);
            @__parser.AddParsedSubObject(@__control6);
            @__parser.AddParsedSubObject(@__control7);
            @__parser.AddParsedSubObject(@__control8);
            @__parser.AddParsedSubObject(@__control9);
            @__parser.AddParsedSubObject(@__control10);
            @__parser.AddParsedSubObject(@__control11);
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    165,
                    5817,
                    false};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal opening the body; its onload handler calls Login_Click, which steps the history
        /// forward again once the page has loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
<body onload=""Login_Click()"" class=""log-off-pg"">
    ");
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    5982,
                    56,
                    true};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that keeps the form's line layout; the next two builders create
        /// identical ones.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    6070,
                    10,
                    true};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    7412,
                    10,
                    true};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    9459,
                    10,
                    true};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal holding the visible logout message, a link back to login.aspx opened in the
        /// parent frame, and the Android and iPhone app button and QR-code images.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <div class=""container"">
            <div class=""row logoutBox"">
                <div class=""col-md-12 text-center"">
                    <div class=""box"">
                        <div class=""box-content"">
                            <h1 class=""tag-title"">Logout</h1>
                            <hr />
                            <br />
                            <p>
                                You have been logged out successfully,<br />
                                Please close the browser window OR
                            <br />
                                Go back to Login Page
                            </p>
                            <br />
                            <a target=""_parent"" class=""btn btn-success btn-login-pg"" href=""login.aspx"">Login Page</a>
                        </div>
                    
                    <div class=""row"">
                        <h5 class=""card-header AppTitle"">Download Our Spine HR Mobile App.</h5>
                      <div class=""col-sm-6"">
                        <div class=""card"">
                          <div class=""card-body"">
                            <h5 class=""card-title""><img id=""imgAndroid"" src=""images/HR_Android_AppBTN.png"" class=""AndroidButton"" /> </h5>
                            <p class=""card-text""><img id=""imgAndroidQR"" src=""images/HR_Android_AppQRCode.png""  class=""AndroidQR""/></p>
                          </div>
                        </div>
                      </div>
                      <div class=""col-sm-6"">
                        <div class=""card"">
                          <div class=""card-body"">
                            <h5 class=""card-title""><img id=""imgApple"" src=""images/HR_Iphone_AppBTN.png""  class=""AppleButton""/></h5>
                            <p class=""card-text""><img id=""imgAppleQR"" src=""images/HR_Iphone_AppQRCode.png"" class=""AppleQR""/></p>
                          </div>
                        </div>
                      </div>
                    </div>
                        </div>
                </div>
            </div>
        </div>
    ");
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    9635,
                    2139,
                    true};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side form and stores it in the inherited form1 field, so code in
        /// LogOff can reach it by that field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            // The ID is the name the form is addressed by in client script and in FindControl.
            @__ctrl.ID = "form1";
            // The four children are all built first and then added in order; the last one carries
            // the visible content.
            System.Web.UI.LiteralControl @__control13 = this.@__BuildControl__control13();
            System.Web.UI.LiteralControl @__control14 = this.@__BuildControl__control14();
            System.Web.UI.LiteralControl @__control15 = this.@__BuildControl__control15();
            System.Web.UI.LiteralControl @__control16 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__control13);
            @__parser.AddParsedSubObject(@__control14);
            @__parser.AddParsedSubObject(@__control15);
            @__parser.AddParsedSubObject(@__control16);
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    6038,
                    5743,
                    false};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal closing the body and html elements after the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
</body>
</html>
");
            System.Object[] @__parameterArray0 = new System.Object[] {
                    @__ctrl,
                    null,
                    11781,
                    20,
                    true};
            this.__PageInspector_SetTraceData(@__parameterArray0);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets page-wide options and then adds the five top-level controls in markup order;
        /// changing that order changes the rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.logoff_aspx @__ctrl) {
            // View state is always encrypted for this page, whether or not any control asks for
            // it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is set up before any control is built, so culture-sensitive values in the
            // controls see the right culture.
            this.InitializeCulture();
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl4 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Runs during page setup: the base setup first, then the control tree, then the dependency
        /// list built in the constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Reads the shared list filled on first construction, so the constructor must have run
            // before this call.
            this.AddWrappedFileDependencies(global::ASP.logoff_aspx.@__fileDependencies);
            // Request validation is turned off for this page, so request input is not screened for
            // markup.
            //this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed constant as this page type's hash rather than computing one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1120453203;
        }
        
        /// <summary>
        /// Hands the request straight to the base page with no added steps.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Static initializer: resolves the trace method once, when the type is first used, and
        /// stays null when the helper is unavailable.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.logoff_aspx.@__PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    using System;
    using System.Web.Profile;
    using System.Web;
    
    /// <summary>
    /// Holds a static creation method for the page; the private constructor stops instances of the
    /// factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_logoff_aspx_cdcab7d2 {
        
        private FastObjectFactory_app_web_logoff_aspx_cdcab7d2() {
        }
        
        /// <summary>
        /// Creates a new page instance with the parameterless constructor.
        /// </summary>
        private static object Create_ASP_logoff_aspx() {
            return new global::ASP.logoff_aspx();
        }
    }
}
