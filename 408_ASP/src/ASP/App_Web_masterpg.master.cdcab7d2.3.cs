/*
 * Renders the master page shell: a fixed HTML head and form control, followed by a long run of
 * literal markup, resource-stored blocks and script tags. FrameworkInitialize registers the shared
 * string resource and then builds the control tree. Building the tree adds the head and the form
 * as the only two parsed children and installs @__Render__control1 as the render delegate. That
 * delegate writes the document text in order and renders the two children by position. Each write
 * is bracketed by Page Inspector begin and end tracing calls, and a small factory class creates
 * instances of the page class. Warning 1591 (missing XML comment on a visible member) is turned
 * off for the whole file.
 */
#pragma warning disable 1591

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class masterpg_master : global::MasterPg {
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize; the WriteUTF8ResourceString
        /// calls in the render method read their offset and length ranges from whatever resource
        /// this registers, so it must be set before rendering starts.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(masterpg_master @__ctrl) {
            // The head control is built and added first. That makes it Controls[0], which the
            // render delegate relies on when it renders the head by index.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // AddParsedSubObject is reached through the IParserAccessor interface, so children are
            // added the same way the markup parser would add them, in document order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The form is added second and becomes Controls[1]. Adding another parsed child before
            // it would shift the indexes the render method uses.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Installing a render delegate replaces the default child-by-child rendering. From
            // here on, only @__Render__control1 decides what is written and where the head and
            // form appear. A child that is added but not rendered by index there would not be
            // output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Each tracing array holds the writer, the markup's virtual path, a start position, a
            // length and a flag. Positions run contiguously: 381 plus 88 is where this literal
            // ends. The flag is true before literal text and false before a ResolveUrl expression,
            // as the pairs below show.
            object[] writeBeforeInstrumentationLocal = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    381, 
                    88, 
                    true};
            // Every begin call is matched by an end call that receives only the writer. Removing
            // one side of a pair while leaving the other unbalances the tracing sequence.
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal);
            // The doctype and html opening are written before the head control renders, so they
            // must stay ahead of the Controls[0] call.
            @__w.Write("\r\n<!DOCTYPE html>\r\n<html lang=\"en\" xml:lang=\"en\" xmlns=\"http://www.w3.org/1" +
                    "999/xhtml\">\r\n");
            object[] writeAfterInstrumentationLocal = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal);
            // Renders the head control by position. This only works while the head is the first
            // child added in @__BuildControlTree.
            parameterContainer.Controls[0].RenderControl(@__w);
            // The jump from 469 (381 plus 88) to 58350 spans the head element in the markup, which
            // Controls[0] rendered instead of literal text.
            object[] writeBeforeInstrumentationLocal1 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    58350, 
                    117, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal1);
            // The body tag with its inline margin and background style opens here, so the form
            // that follows renders inside the body.
            @__w.Write("\r\n<body id=\"masterBody\" style=\"margin-top: 0; margin-left: 0; margin-right" +
                    ": 0; background: rgb(233, 234, 235)\">\r\n    ");
            object[] writeAfterInstrumentationLocal1 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal1);
            // Renders the form by position. The form must be the second parsed child for index 1
            // to be correct.
            parameterContainer.Controls[1].RenderControl(@__w);
            object[] writeBeforeInstrumentationLocal2 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    101277, 
                    6, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal2);
            @__w.Write("\r\n    ");
            object[] writeAfterInstrumentationLocal2 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal2);
            // This tracing entry reports length 22472, the same size passed to the resource write
            // below. The next entry starts at 125305, which is 102833 plus 22472, keeping the
            // positions contiguous.
            object[] writeBeforeInstrumentationLocal3 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    102833, 
                    22472, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal3);
            // Instead of an inline literal, this writes 22472 characters from the registered
            // string resource, starting at offset 14213. The final true marks the block as
            // ASCII-only, which allows it to be copied without re-encoding.
            this.WriteUTF8ResourceString(@__w, 14213, 22472, true);
            object[] writeAfterInstrumentationLocal3 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal3);
            // The flag is false here because the following write is a code expression, ResolveUrl,
            // not literal markup. Its length, 74, is the span of that expression in the source,
            // not the length of the URL it produces.
            object[] writeBeforeInstrumentationLocal4 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125305, 
                    74, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal4);
            // ResolveUrl turns the "~/" application-relative path into a path rooted at the
            // application. The src attribute therefore works no matter which folder the content
            // page lives in. The opening `<script src="` for this tag is inside the resource block
            // above, and the closing quote comes in the next literal.
            @__w.Write(this.ResolveUrl("~/navbar_files/metisMenu/jquery.metisMenuInitialize.js"));
            object[] writeAfterInstrumentationLocal4 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal4);
            object[] writeBeforeInstrumentationLocal5 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125379, 
                    54, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal5);
            // Each script tag is split across three writes: the literal closing the previous tag
            // and opening this src attribute, the resolved URL, and the closing literal.
            // Reordering or dropping one write leaves an unterminated attribute or tag.
            @__w.Write("\"\r\n    type=\"text/javascript\"></script>\r\n<script src=\"");
            object[] writeAfterInstrumentationLocal5 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal5);
            object[] writeBeforeInstrumentationLocal6 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125433, 
                    59, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal6);
            // Order among these script tags is the order the browser loads them in. Scripts that
            // depend on one another must keep their relative positions.
            @__w.Write(this.ResolveUrl("~/navbar_files/jquery.slimscroll.min.js"));
            object[] writeAfterInstrumentationLocal6 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal6);
            object[] writeBeforeInstrumentationLocal7 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125492, 
                    49, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal7);
            @__w.Write("\" type=\"text/javascript\"></script>\r\n<script src=\"");
            object[] writeAfterInstrumentationLocal7 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal7);
            object[] writeBeforeInstrumentationLocal8 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125541, 
                    57, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal8);
            @__w.Write(this.ResolveUrl("~/navbar_files/metisMenu/metisMenu.js"));
            object[] writeAfterInstrumentationLocal8 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal8);
            object[] writeBeforeInstrumentationLocal9 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125598, 
                    49, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal9);
            @__w.Write("\" type=\"text/javascript\"></script>\r\n<script src=\"");
            object[] writeAfterInstrumentationLocal9 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal9);
            object[] writeBeforeInstrumentationLocal10 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125647, 
                    55, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal10);
            // The resolved path is written raw into the attribute value with no HTML encoding, so
            // the path text itself must be valid inside double quotes.
            @__w.Write(this.ResolveUrl("~/navbar_files/DataTables/moment.js"));
            object[] writeAfterInstrumentationLocal10 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal10);
            object[] writeBeforeInstrumentationLocal11 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125702, 
                    49, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal11);
            @__w.Write("\" type=\"text/javascript\"></script>\r\n<script src=\"");
            object[] writeAfterInstrumentationLocal11 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal11);
            object[] writeBeforeInstrumentationLocal12 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125751, 
                    58, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal12);
            // The query string after the file name passes through ResolveUrl together with the
            // path and appears unchanged in the src attribute.
            @__w.Write(this.ResolveUrl("~/navbar_files/SpineStyles2.js?v=60244"));
            object[] writeAfterInstrumentationLocal12 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal12);
            object[] writeBeforeInstrumentationLocal13 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125809, 
                    49, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal13);
            @__w.Write("\" type=\"text/javascript\"></script>\r\n<script src=\"");
            object[] writeAfterInstrumentationLocal13 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal13);
            object[] writeBeforeInstrumentationLocal14 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125858, 
                    64, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal14);
            // This script tag comes after the tag for moment.js in the write order above, so
            // moment.js is loaded first.
            @__w.Write(this.ResolveUrl("~/navbar_files/DataTables/datetime-moment.js"));
            object[] writeAfterInstrumentationLocal14 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal14);
            object[] writeBeforeInstrumentationLocal15 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125922, 
                    36, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal15);
            @__w.Write("\" type=\"text/javascript\"></script>\r\n");
            object[] writeAfterInstrumentationLocal15 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal15);
            object[] writeBeforeInstrumentationLocal16 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    125994, 
                    38, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal16);
            // Unlike the earlier tags, this one puts type before src, so the literal that closes
            // it is only the closing quote and tag.
            @__w.Write("\r\n<script type=\"text/javascript\" src=\"");
            object[] writeAfterInstrumentationLocal16 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal16);
            object[] writeBeforeInstrumentationLocal17 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126032, 
                    94, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal17);
            // The path includes a versioned folder name. Moving or renaming that folder changes
            // the URL written here, because ResolveUrl does not check that the file exists.
            @__w.Write(this.ResolveUrl("~/navbar_files/V502/Fonts/fontawesome-free-5.7.1-web/js/fontawesome.min.js"));
            object[] writeAfterInstrumentationLocal17 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal17);
            object[] writeBeforeInstrumentationLocal18 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126126, 
                    26, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal18);
            @__w.Write("\"></script>\r\n<script src=\"");
            object[] writeAfterInstrumentationLocal18 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal18);
            object[] writeBeforeInstrumentationLocal19 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126152, 
                    59, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal19);
            // The next four tags all resolve paths under the same V502 folder.
            @__w.Write(this.ResolveUrl("~/navbar_files/V502/Js/bootstrap.min.js"));
            object[] writeAfterInstrumentationLocal19 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal19);
            object[] writeBeforeInstrumentationLocal20 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126211, 
                    49, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal20);
            @__w.Write("\" type=\"text/javascript\"></script>\r\n<script src=\"");
            object[] writeAfterInstrumentationLocal20 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal20);
            object[] writeBeforeInstrumentationLocal21 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126260, 
                    64, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal21);
            @__w.Write(this.ResolveUrl("~/navbar_files/V502/MegaMenu/js/modernizr.js"));
            object[] writeAfterInstrumentationLocal21 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal21);
            object[] writeBeforeInstrumentationLocal22 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126324, 
                    49, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal22);
            @__w.Write("\" type=\"text/javascript\"></script>\r\n<script src=\"");
            object[] writeAfterInstrumentationLocal22 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal22);
            object[] writeBeforeInstrumentationLocal23 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126373, 
                    59, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal23);
            @__w.Write(this.ResolveUrl("~/navbar_files/V502/MegaMenu/js/main.js"));
            object[] writeAfterInstrumentationLocal23 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal23);
            object[] writeBeforeInstrumentationLocal24 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126432, 
                    49, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal24);
            @__w.Write("\" type=\"text/javascript\"></script>\r\n<script src=\"");
            object[] writeAfterInstrumentationLocal24 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal24);
            object[] writeBeforeInstrumentationLocal25 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126481, 
                    70, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal25);
            // The literal after this URL contains a line break and indentation inside the tag.
            // That comes from the markup's own layout and does not affect how the tag is parsed.
            @__w.Write(this.ResolveUrl("~/navbar_files/V502/MegaMenu/js/jquery.menu-aim.js"));
            object[] writeAfterInstrumentationLocal25 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal25);
            object[] writeBeforeInstrumentationLocal26 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126551, 
                    54, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal26);
            @__w.Write("\"\r\n    type=\"text/javascript\"></script>\r\n<script src=\"");
            object[] writeAfterInstrumentationLocal26 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal26);
            object[] writeBeforeInstrumentationLocal27 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126605, 
                    58, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal27);
            @__w.Write(this.ResolveUrl("~/navbar_files/V502/Custom/MegaMenu.js"));
            object[] writeAfterInstrumentationLocal27 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal27);
            object[] writeBeforeInstrumentationLocal28 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126663, 
                    38, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal28);
            @__w.Write("\" type=\"text/javascript\"></script>\r\n\r\n");
            object[] writeAfterInstrumentationLocal28 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal28);
            // 126663 plus 38 is 126701, but this entry starts at 126805. The markup between those
            // positions produced no write in this method.
            object[] writeBeforeInstrumentationLocal29 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126805, 
                    6, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal29);
            @__w.Write("\r\n    ");
            object[] writeAfterInstrumentationLocal29 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal29);
            // This entry and several later ones write only a bare line break. They keep the
            // output's line layout matching the markup; they carry no content.
            object[] writeBeforeInstrumentationLocal30 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126864, 
                    2, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal30);
            @__w.Write("\r\n");
            object[] writeAfterInstrumentationLocal30 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal30);
            object[] writeBeforeInstrumentationLocal31 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    126981, 
                    19, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal31);
            @__w.Write("\r\n    <script src=\"");
            object[] writeAfterInstrumentationLocal31 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal31);
            object[] writeBeforeInstrumentationLocal32 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    127000, 
                    66, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal32);
            // This script tag sits in a different versioned folder (V602) from the earlier group
            // and is written after it, so it loads after those scripts.
            @__w.Write(this.ResolveUrl("~/navbar_files/V602/Scripts/jquery-ui.js?v=607"));
            object[] writeAfterInstrumentationLocal32 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal32);
            object[] writeBeforeInstrumentationLocal33 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    127066, 
                    43, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal33);
            @__w.Write("\" type=\"text/javascript\"></script>\r\n       ");
            object[] writeAfterInstrumentationLocal33 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal33);
            object[] writeBeforeInstrumentationLocal34 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    127137, 
                    2, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal34);
            @__w.Write("\r\n");
            object[] writeAfterInstrumentationLocal34 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal34);
            object[] writeBeforeInstrumentationLocal35 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    127191, 
                    15, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal35);
            @__w.Write("\r\n<script src=\"");
            object[] writeAfterInstrumentationLocal35 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal35);
            object[] writeBeforeInstrumentationLocal36 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    127206, 
                    77, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal36);
            // This tag follows the jquery-ui script tag in the output, so jquery-ui loads first.
            @__w.Write(this.ResolveUrl("~/navbar_files/V602/Scripts/jquery-ui-timepicker-addon.js"));
            object[] writeAfterInstrumentationLocal36 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal36);
            object[] writeBeforeInstrumentationLocal37 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    127283, 
                    36, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal37);
            @__w.Write("\" type=\"text/javascript\"></script>\r\n");
            object[] writeAfterInstrumentationLocal37 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal37);
            object[] writeBeforeInstrumentationLocal38 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    127353, 
                    111, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal38);
            // Emits an inline loadNavPath function. When called in the browser, it stores the
            // resolved navbar folder in the element with id ctl00_hdnResolveNavbarPath and then
            // returns that element's value. The id is hard-coded; if the element's server id or
            // naming container changes its client id, the jQuery selector matches nothing and
            // val() returns undefined.
            @__w.Write("\r\n<script type=\"text/javascript\">\r\n    function loadNavPath() {\r\n        $" +
                    "(\'#ctl00_hdnResolveNavbarPath\').val(\'");
            object[] writeAfterInstrumentationLocal38 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal38);
            object[] writeBeforeInstrumentationLocal39 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    127464, 
                    34, 
                    false};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal39);
            // Writes the application-rooted navbar folder path directly inside the single-quoted
            // JavaScript string opened by the previous literal. The value is produced by
            // ResolveUrl while the page renders, not in the browser.
            @__w.Write(this.ResolveUrl("~/navbar_files/"));
            object[] writeAfterInstrumentationLocal39 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal39);
            object[] writeBeforeInstrumentationLocal40 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    127498, 
                    81, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal40);
            // Closes the string and the val call, then reads the same hidden element back, so the
            // function returns the value it has just written.
            @__w.Write("\');\r\n        return $(\'#ctl00_hdnResolveNavbarPath\').val();\r\n    }\r\n\r\n<" +
                    "/script>\r\n");
            object[] writeAfterInstrumentationLocal40 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal40);
            object[] writeBeforeInstrumentationLocal41 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    128583, 
                    2, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal41);
            @__w.Write("\r\n");
            object[] writeAfterInstrumentationLocal41 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal41);
            // The gaps between these line-break entries (128585 to 129452, and so on) are markup
            // spans that produced no write here.
            object[] writeBeforeInstrumentationLocal42 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    129452, 
                    2, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal42);
            @__w.Write("\r\n");
            object[] writeAfterInstrumentationLocal42 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal42);
            object[] writeBeforeInstrumentationLocal43 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    129590, 
                    2, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal43);
            @__w.Write("\r\n");
            object[] writeAfterInstrumentationLocal43 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal43);
            object[] writeBeforeInstrumentationLocal44 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    129682, 
                    2, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal44);
            @__w.Write("\r\n");
            object[] writeAfterInstrumentationLocal44 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal44);
            // Second resource-backed block: 10857 characters. The tracing entry's length again
            // matches the size argument of the write below.
            object[] writeBeforeInstrumentationLocal45 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    129720, 
                    10857, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal45);
            // Reads 10857 characters starting at offset 36685, which is 14213 plus 22472, the
            // exact end of the first resource block. The two blocks sit back to back in the shared
            // resource. Changing either range without the other would repeat or skip text.
            this.WriteUTF8ResourceString(@__w, 36685, 10857, true);
            object[] writeAfterInstrumentationLocal45 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal45);
            // 129720 plus 10857 is 140577; this entry starts at 140611.
            object[] writeBeforeInstrumentationLocal46 = new object[] {
                    @__w, 
                    "/SpineESS35/MasterPg.master", 
                    140611, 
                    11, 
                    true};
            __PageInspector_BeginRenderTracing(writeBeforeInstrumentationLocal46);
            // The closing html tag is the last write, so nothing can be written after it in this
            // method without landing outside the document element.
            @__w.Write("\r\n</html>\r\n");
            object[] writeAfterInstrumentationLocal46 = new object[] {
                    @__w};
            __PageInspector_EndRenderTracing(writeAfterInstrumentationLocal46);
        }
        
        /// <summary>
        /// Overrides the page lifecycle's framework initialization hook, so the tree is in place
        /// before later lifecycle stages run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and only then are the resource pointer and the child
            // controls set up on top of it.
            base.FrameworkInitialize();
            // Registers the string resource at offset 0 before the tree is built. It is in place
            // before any rendering calls WriteUTF8ResourceString with its absolute offsets, 14213
            // and 36685.
            this.SetStringResourcePointer(@__stringResource, 0);
            // Builds the head and form children and sets the render delegate. Until this call the
            // page has no children, and Controls[0] and Controls[1] would be out of range at
            // render time.
            @__BuildControlTree(this);
        }

        /// <summary>
        /// The three tracing helpers are looked up by method name through
        /// __PageInspector_LoadHelper when the class is initialized and kept as static MethodInfo
        /// values shared by all instances.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        /// <summary>
        /// This helper and the next one are the begin and end halves of the bracketing calls made
        /// around each write in the render method.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///Helper class to assist in efficiently creating instances of classes derived from <see cref="Page"/>.
    ///</summary>
    internal class FastObjectFactory_app_web_masterpg_master_cdcab7d2 {
        
        /// <summary>
        /// The private constructor keeps this factory from being instantiated; its only member of
        /// use is the static Create method.
        /// </summary>
        private FastObjectFactory_app_web_masterpg_master_cdcab7d2() {
        }
        
        /// <summary>
        ///Creates an instance of a ASP.masterpg_master object.
        ///</summary>
        private static object Create_ASP_masterpg_master() {
            // Each call returns a new masterpg_master, boxed as object. Its children are built
            // later, when the page lifecycle runs FrameworkInitialize.
            return new ASP.masterpg_master();
        }
    }
}
