/*
 * Patches the site's web.config in place and leaves the page's login disabled when the file cannot
 * be found. Each method loads the file into an XmlDocument and looks up elements by tag name,
 * taking the first match. It deletes entries whose assembly or type string names an older version,
 * appends entries for the newer strings when they are absent, and writes the file back; the first
 * two methods write only when a flag records a change. A few settings go through the
 * System.Configuration API instead. Every exception is caught and dropped, so a failing step ends
 * that method's edits quietly.
 */
using System.Data.SqlClient;
using System.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Linq;
using SpineEssData;
using Newtonsoft.Json;

    public partial class _Default : System.Web.UI.Page
{
    /// <summary>
    /// Loads web.config and brings the compilation target, assembly references, build provider,
    /// forms login, binding redirects, report handlers and denied URL sequences to the expected
    /// entries. It saves only when at least one step set updateConfig. A lookup that throws, such
    /// as a missing attribute, is caught at the inner catch, and any XML edits made before it are
    /// not saved.
    /// </summary>
    void AddWebConfigFileElements600()
    {
        try
        {
            // One shared loop counter, reused by every scan loop and reverse-removal loop below.
            int i = 0;
            // Used only for the appSettings change made when ADFS authentication is on; the
            // remaining edits use the raw XML document.
            System.Configuration.Configuration rootWebConfig1 = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            // Set by each branch that alters the XML document; it gates the single doc.Save near
            // the end.
            bool updateConfig = false;
            try
            {
                // The ADFS_authentication flag filled by ValidateEssKey decides two things:
                // whether the OWIN startup key is added, and whether the binding-redirect block
                // further down runs.
                SpineEssData.SpineEssData data = new SpineEssData.SpineEssData();
                data.ValidateEssKey(lblUserkKey.Text);
                if (data.ADFS_authentication)
                {
                    // The check uses the live ConfigurationManager.AppSettings, but the write goes
                    // through rootWebConfig1. It is saved immediately, before the XML load below,
                    // so the loaded document already contains the new key.
                    if (!(System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("owin:AutomaticAppStartup")))
                    {
                        System.Configuration.AppSettingsSection appSettings = (System.Configuration.AppSettingsSection)rootWebConfig1.GetSection("appSettings");
                        appSettings.Settings.Add("owin:AutomaticAppStartup", "false");
                        rootWebConfig1.Save();
                    }
                }
                // MapPath resolves "web.config" relative to the current request's path.
                string configPath = Server.MapPath("web.config");
                if (System.IO.File.Exists(configPath))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(configPath);
                    XmlNode element = null;
                    // GetElementsByTagName returns a list, which may be empty, and Item(0) on an
                    // empty list yields null; the null check on the element is what guards the
                    // block.
                    if (!(doc.GetElementsByTagName("system.web") == null))
                    {
                        element = doc.GetElementsByTagName("system.web").Item(0);
                        if (element != null)
                        {
                            XmlNode node = null;
                            // Presence flags for the newer assembly strings and the OWIN-related
                            // binding redirects. Each starts false, and a missing entry is added
                            // after its scan.
                            bool blnMicrosoftVB600Found = false;
                            bool blnMicrosoftVB600Found1 = false;
                            bool blnMicrosoftVB601000Found = false;
                            bool blnMicrosoftVB600Found2 = false;
                            bool blnMicrosoftVB600Found3 = false;
                            bool blnMicrosoftVB600Found4 = false;
                            bool blnMicrosoftVB600Found15 = false;
                            bool blnAntlrFound = false;
                            bool blnDiagnosticSourceFound = false;
                            bool blnWebGreaseFound = false;
                            bool blnEntityFrameworkFound = false;
                            bool blnOwinFound = false;
                            bool blnOwinOAuthFound = false;
                            bool blnOwinCookiesFound = false;
                            bool blnOwinSecurityFound = false;
                            // Held in a variable because the same string is used both to detect
                            // the reference and to add it.
                            string system_io_compression = "System.IO.Compression.FileSystem, Version=4.0.0.0, Culture=neutral, PublicKeyToken=B77A5C561934E089";
                            // Child indexes found during a scan are queued here and removed only
                            // after the scan, from the highest index down. Removing while scanning
                            // would shift the positions of the nodes not yet visited.
                            List<int> remove_node_list = new List<int>();
                            bool found_4_0_framework = false;
                            bool found_4_1_framework = false;
                            XmlElement framework_compilation = null;
                            if (!(doc.GetElementsByTagName("compilation") == null))
                            {
                                // The first compilation element in the document is used. If it has
                                // no targetFramework attribute, the indexer yields null and .Value
                                // throws.
                                framework_compilation = (XmlElement)doc.GetElementsByTagName("compilation").Item(0);
                                if (framework_compilation != null)
                                {
                                    if ((framework_compilation.Attributes["targetFramework"].Value == "4.0"))
                                        found_4_0_framework = true;
                                    if ((framework_compilation.Attributes["targetFramework"].Value == "4.6.1"))
                                        found_4_1_framework = true;
                                }
                                // Any value other than "4.6.1" ends up as "4.6.1". For example,
                                // "4.0" is first removed and then set again; "4.5" matches neither
                                // check, so found_4_1_framework stays false and the attribute is
                                // overwritten. "4.6.1" is left alone and changes nothing.
                                if (found_4_0_framework)
                                {
                                    framework_compilation.RemoveAttribute("targetFramework");
                                    updateConfig = true;
                                }
                                if (!found_4_1_framework)
                                {
                                    framework_compilation.SetAttribute("targetFramework", "4.6.1");
                                    updateConfig = true;
                                }
                            }
                            if (!(doc.GetElementsByTagName("assemblies") == null))
                            {
                                node = doc.GetElementsByTagName("assemblies").Item(0);
                                if (node != null)
                                {
                                    // Comment nodes have null Attributes and are skipped. Every
                                    // element child is expected to carry an "assembly" attribute,
                                    // otherwise reading .Value throws.
                                    for (i = 0; i <= node.ChildNodes.Count - 1; i++)
                                    {
                                        if (node.ChildNodes[i].Attributes == null)
                                        {
                                            continue;
                                        }
                                        // All comparisons are exact, case-sensitive string
                                        // matches. An old-version string queues its index for
                                        // removal. A new-version string sets its presence flag so
                                        // that it is not appended a second time.
                                        if ((node.ChildNodes[i].Attributes["assembly"].Value == "Microsoft.VisualBasic, Version=8.0.0.0, Culture=neutral, PublicKeyToken=B03F5F7F11D50A3A"))
                                            remove_node_list.Add(i);
                                        if ((node.ChildNodes[i].Attributes["assembly"].Value == "Microsoft.VisualBasic, Version=10.0.0.0, Culture=neutral, PublicKeyToken=B03F5F7F11D50A3A"))
                                            blnMicrosoftVB600Found = true;
                                        if ((node.ChildNodes[i].Attributes["assembly"].Value == "Microsoft.ReportViewer.Common, Version=10.0.0.0, Culture=neutral, PublicKeyToken=B03F5F7F11D50A3A"))
                                            remove_node_list.Add(i);
                                        if ((node.ChildNodes[i].Attributes["assembly"].Value == "Microsoft.ReportViewer.Common, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845DCD8080CC91"))
                                            blnMicrosoftVB600Found1 = true;
                                        if ((node.ChildNodes[i].Attributes["assembly"].Value == "Microsoft.ReportViewer.WebForms, Version=10.0.0.0, Culture=neutral, PublicKeyToken=B03F5F7F11D50A3A"))
                                            remove_node_list.Add(i);
                                        if ((node.ChildNodes[i].Attributes["assembly"].Value == "Microsoft.ReportViewer.WebForms, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845DCD8080CC91"))
                                            blnMicrosoftVB601000Found = true;
                                        if ((node.ChildNodes[i].Attributes["assembly"].Value == "System.ServiceProcess, Version=4.0.0.0, Culture=neutral, PublicKeyToken=B03F5F7F11D50A3A"))
                                            blnMicrosoftVB600Found2 = true;
                                        if ((node.ChildNodes[i].Attributes["assembly"].Value == "Microsoft.ReportViewer.ProcessingObjectModel, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845dcd8080cc91"))
                                            blnMicrosoftVB600Found3 = true;
                                        if ((node.ChildNodes[i].Attributes["assembly"].Value == "System.IO.Compression, Version=4.0.0.0, Culture=neutral, PublicKeyToken=B77A5C561934E089"))
                                            blnMicrosoftVB600Found4 = true;
                                        if ((node.ChildNodes[i].Attributes["assembly"].Value == system_io_compression))
                                            blnMicrosoftVB600Found15 = true;
                                    }
                                    // Walking the queue backwards keeps the earlier indexes valid.
                                    // With queued indexes [1, 4], child 4 is removed first and
                                    // child 1 is still at position 1; the other order would move
                                    // child 4 to position 3.
                                    for (i = remove_node_list.Count - 1; (i >= 0); i += -1)
                                    {
                                        node.RemoveChild(node.ChildNodes[remove_node_list[i]]);
                                        updateConfig = true;
                                    }
                                    // Each absent reference is appended as an <add
                                    // assembly="..."/> child at the end of the assemblies element,
                                    // after the old-version removals.
                                    if (!blnMicrosoftVB600Found)
                                    {
                                        XmlElement add_reference = doc.CreateElement("add");
                                        add_reference.SetAttribute("assembly", "Microsoft.VisualBasic, Version=10.0.0.0, Culture=neutral, PublicKeyToken=B03F5F7F11D50A3A");
                                        node.AppendChild(add_reference);
                                        updateConfig = true;
                                    }
                                    if (!blnMicrosoftVB600Found1)
                                    {
                                        XmlElement add_reference1 = doc.CreateElement("add");
                                        add_reference1.SetAttribute("assembly", "Microsoft.ReportViewer.Common, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845DCD8080CC91");
                                        node.AppendChild(add_reference1);
                                    }
                                    if (!blnMicrosoftVB601000Found)
                                    {
                                        XmlElement add_reference2 = doc.CreateElement("add");
                                        add_reference2.SetAttribute("assembly", "Microsoft.ReportViewer.WebForms, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845DCD8080CC91");
                                        node.AppendChild(add_reference2);
                                        updateConfig = true;
                                    }
                                    if (!blnMicrosoftVB600Found2)
                                    {
                                        XmlElement add_reference3 = doc.CreateElement("add");
                                        add_reference3.SetAttribute("assembly", "System.ServiceProcess, Version=4.0.0.0, Culture=neutral, PublicKeyToken=B03F5F7F11D50A3A");
                                        node.AppendChild(add_reference3);
                                        updateConfig = true;
                                    }
                                    if (!blnMicrosoftVB600Found3)
                                    {
                                        XmlElement add_reference4 = doc.CreateElement("add");
                                        add_reference4.SetAttribute("assembly", "Microsoft.ReportViewer.ProcessingObjectModel, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845dcd8080cc91");
                                        node.AppendChild(add_reference4);
                                        updateConfig = true;
                                    }
                                    if (!blnMicrosoftVB600Found4)
                                    {
                                        XmlElement add_reference5 = doc.CreateElement("add");
                                        add_reference5.SetAttribute("assembly", "System.IO.Compression, Version=4.0.0.0, Culture=neutral, PublicKeyToken=B77A5C561934E089");
                                        node.AppendChild(add_reference5);
                                        updateConfig = true;
                                    }
                                    if (!blnMicrosoftVB600Found15)
                                    {
                                        XmlElement add_reference14 = doc.CreateElement("add");
                                        add_reference14.SetAttribute("assembly", system_io_compression);
                                        node.AppendChild(add_reference14);
                                        updateConfig = true;
                                    }
                                }
                            }
                            bool blnMicrosoftVB61000Found2 = false;
                            remove_node_list = new List<int>();
                            // The same scan, remove and append pattern, applied to the first
                            // buildProviders element, keyed on the "type" attribute.
                            if (!(doc.GetElementsByTagName("buildProviders") == null))
                            {
                                node = doc.GetElementsByTagName("buildProviders").Item(0);
                                if (node != null)
                                {
                                    for (i = 0; i <= node.ChildNodes.Count - 1; i++)
                                    {
                                        if (node.ChildNodes[i].Attributes == null)
                                        {
                                            continue;
                                        }
                                        // The version 10 RDL provider type is queued for removal,
                                        // and the version 14 type marks the provider as already
                                        // present.
                                        if ((node.ChildNodes[i].Attributes["type"].Value == "Microsoft.Reporting.RdlBuildProvider, Microsoft.ReportViewer.WebForms, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"))
                                            remove_node_list.Add(i);
                                        if ((node.ChildNodes[i].Attributes["type"].Value == "Microsoft.Reporting.RdlBuildProvider, Microsoft.ReportViewer.WebForms, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845DCD8080CC91"))
                                            blnMicrosoftVB61000Found2 = true;
                                    }
                                    for (i = remove_node_list.Count - 1; (i >= 0); i += -1)
                                    {
                                        node.RemoveChild(node.ChildNodes[remove_node_list[i]]);
                                        updateConfig = true;
                                    }
                                    // If the version 14 provider is absent, an entry mapping the
                                    // ".rdlc" extension to it is appended.
                                    if (!blnMicrosoftVB61000Found2)
                                    {
                                        XmlElement add_buildProvider = doc.CreateElement("add");
                                        add_buildProvider.SetAttribute("extension", ".rdlc");
                                        add_buildProvider.SetAttribute("type", "Microsoft.Reporting.RdlBuildProvider, Microsoft.ReportViewer.WebForms, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845DCD8080CC91");
                                        node.AppendChild(add_buildProvider);
                                        updateConfig = true;
                                    }
                                }
                            }
                            XmlElement authElement0 = null;
                            bool blnDefaultPage1 = false;
                            remove_node_list = new List<int>();
                            // Only the first authentication element in the document is examined.
                            if (!(doc.GetElementsByTagName("authentication") == null))
                                authElement0 = (XmlElement)doc.GetElementsByTagName("authentication").Item(0);
                            if (authElement0 != null)
                            {
                                // Every child of authentication must carry a defaultUrl attribute,
                                // otherwise reading .Value throws. The comparison is lowercased: a
                                // <forms defaultUrl="StartNew.aspx"/> child lowers to
                                // "startnew.aspx" and is queued for removal. One pointing at
                                // "Start_New.aspx" lowers to "start_new.aspx" and marks the page
                                // as present.
                                for (i = 0; (i <= authElement0.ChildNodes.Count - 1); i++)
                                {
                                    if ((authElement0.ChildNodes[i].Attributes["defaultUrl"].Value.ToLower() == "startnew.aspx"))
                                    {
                                        remove_node_list.Add(i);
                                    }
                                    if ((authElement0.ChildNodes[i].Attributes["defaultUrl"].Value.ToLower() == "start_new.aspx"))
                                    {
                                        blnDefaultPage1 = true;
                                    }
                                }
                                for (i = remove_node_list.Count - 1; (i >= 0); i += -1)
                                {
                                    authElement0.RemoveChild(authElement0.ChildNodes[remove_node_list[i]]);
                                    updateConfig = true;
                                }
                                // When no child points at start_new.aspx, a new forms element is
                                // appended. Children with any other defaultUrl are not removed, so
                                // such a child stays next to the new one.
                                if (!blnDefaultPage1)
                                {
                                    XmlElement authElement = doc.CreateElement("forms");
                                    authElement.SetAttribute("name", ".ASPXFORMSAUTH");
                                    authElement.SetAttribute("loginUrl", "login.aspx");
                                    authElement.SetAttribute("defaultUrl", "Start_New.aspx");
                                    authElement.SetAttribute("protection", "All");
                                    authElement0.AppendChild(authElement);
                                    updateConfig = true;
                                }
                            }
                            bool blnDefaultPage2 = false;
                            XmlNode config = null;
                            // The document's configuration element; the runtime, handlers,
                            // security and httpHandlers edits all run inside this check, and so
                            // does the save.
                            if (!(doc.GetElementsByTagName("configuration") == null))
                                config = doc.GetElementsByTagName("configuration").Item(0);
                            if (config != null)
                            {
                                if (config != null)
                                {
                                    XmlNode runtimeNode = null;
                                    if (!(doc.GetElementsByTagName("runtime") == null))
                                    {
                                        // blnDefaultPage2 records whether a runtime element
                                        // existed before this call. It stays false when one is
                                        // built below, so the ADFS redirect block runs only when
                                        // runtime was already in the file.
                                        if (doc.GetElementsByTagName("runtime").Count > 0)
                                        {
                                            blnDefaultPage2 = true;
                                        }
                                    }
                                    // A new runtime element is built and appended to
                                    // configuration. assemblyBinding, in the asm.v1 namespace, and
                                    // dependentAssembly, which holds assemblyIdentity and
                                    // bindingRedirect, are both appended directly to runtime as
                                    // siblings.
                                    if (!blnDefaultPage2)
                                    {
                                        runtimeNode = doc.CreateNode(XmlNodeType.Element, "runtime", "");
                                        XmlElement itemBindingElement1 = doc.CreateElement("assemblyBinding", "urn:schemas-microsoft-com:asm.v1");
                                        XmlElement itemBindingElement = doc.CreateElement("dependentAssembly", "");
                                        XmlElement itemBindingElement2 = doc.CreateElement("assemblyIdentity");
                                        itemBindingElement2.SetAttribute("name", "Microsoft.ReportViewer.ProcessingObjectModel");
                                        itemBindingElement2.SetAttribute("publicKeyToken", "b03f5f7f11d50a3a");
                                        itemBindingElement2.SetAttribute("culture", "neutral");
                                        itemBindingElement.AppendChild(itemBindingElement2);
                                        XmlElement itemBindingElement3 = doc.CreateElement("bindingRedirect");
                                        itemBindingElement3.SetAttribute("oldVersion", "0.0.0.0-9.0.0.0");
                                        itemBindingElement3.SetAttribute("newVersion", "9.0.0.0");
                                        itemBindingElement.AppendChild(itemBindingElement3);
                                        runtimeNode.AppendChild(itemBindingElement1);
                                        runtimeNode.AppendChild(itemBindingElement);
                                        config.AppendChild(runtimeNode);
                                        updateConfig = true;
                                    }
                                    // Runs only when runtime already existed and ADFS
                                    // authentication is on.
                                    if (blnDefaultPage2 && data.ADFS_authentication)
                                    {
                                        runtimeNode = doc.GetElementsByTagName("runtime").Item(0);
                                        // The first child of runtime is treated as the container
                                        // of the dependentAssembly entries.
                                        XmlNode runtimeXmlNodes = runtimeNode.ChildNodes[0];
                                        // For each entry, the first attribute of its first child
                                        // is compared with each library name. Each entry is
                                        // expected to have a child with at least one attribute,
                                        // and a comment or whitespace node in this list would make
                                        // the lookup throw.
                                        for (i = 0; (i <= runtimeXmlNodes.ChildNodes.Count - 1); i++)
                                        {
                                            if ((runtimeXmlNodes.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "Antlr3.Runtime"))
                                                blnAntlrFound = true;
                                            if ((runtimeXmlNodes.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "System.Diagnostics.DiagnosticSource"))
                                                blnDiagnosticSourceFound = true;
                                            if ((runtimeXmlNodes.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "WebGrease"))
                                                blnWebGreaseFound = true;
                                            if ((runtimeXmlNodes.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "EntityFramework"))
                                                blnEntityFrameworkFound = true;
                                            if ((runtimeXmlNodes.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "Microsoft.Owin"))
                                                blnOwinFound = true;
                                            if ((runtimeXmlNodes.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "Microsoft.Owin.Security.OAuth"))
                                                blnOwinOAuthFound = true;
                                            if ((runtimeXmlNodes.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "Microsoft.Owin.Security.Cookies"))
                                                blnOwinCookiesFound = true;
                                            if ((runtimeXmlNodes.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "Microsoft.Owin.Security"))
                                                blnOwinSecurityFound = true;
                                        }
                                        if (!blnAntlrFound)
                                        {
                                            CreateRuntimeNodes(doc, runtimeNode, config, runtimeXmlNodes, "Antlr3.Runtime", "eb42632606e9261f", "0.0.0.0-3.5.0.2", "3.5.0.2");
                                            updateConfig = true;
                                        }
                                        if (!blnDiagnosticSourceFound)
                                        {
                                            CreateRuntimeNodes(doc, runtimeNode, config, runtimeXmlNodes, "System.Diagnostics.DiagnosticSource", "cc7b13ffcd2ddd51", "0.0.0.0-4.0.2.1", "4.0.2.1");
                                            updateConfig = true;
                                        }
                                        if (!blnWebGreaseFound)
                                        {
                                            CreateRuntimeNodes(doc, runtimeNode, config, runtimeXmlNodes, "WebGrease", "31bf3856ad364e35", "0.0.0.0-1.6.5135.21930", "1.6.5135.21930");
                                            updateConfig = true;
                                        }
                                        if (!blnEntityFrameworkFound)
                                        {
                                            CreateRuntimeNodes(doc, runtimeNode, config, runtimeXmlNodes, "EntityFramework", "b77a5c561934e089", "0.0.0.0-6.0.0.0", "6.0.0.0");
                                            updateConfig = true;
                                        }
                                        if (!blnOwinFound)
                                        {
                                            CreateRuntimeNodes(doc, runtimeNode, config, runtimeXmlNodes, "Microsoft.Owin", "31bf3856ad364e35", "0.0.0.0-4.1.0.0", "4.1.0.0");
                                            updateConfig = true;
                                        }
                                        if (!blnOwinOAuthFound)
                                        {
                                            CreateRuntimeNodes(doc, runtimeNode, config, runtimeXmlNodes, "Microsoft.Owin.Security.OAuth", "31bf3856ad364e35", "0.0.0.0-4.0.0.0", "4.0.0.0");
                                            updateConfig = true;
                                        }
                                        if (!blnOwinCookiesFound)
                                        {
                                            CreateRuntimeNodes(doc, runtimeNode, config, runtimeXmlNodes, "Microsoft.Owin.Security.Cookies", "31bf3856ad364e35", "0.0.0.0-4.0.0.0", "4.0.0.0");
                                            updateConfig = true;
                                        }
                                        if (!blnOwinSecurityFound)
                                        {
                                            CreateRuntimeNodes(doc, runtimeNode, config, runtimeXmlNodes, "Microsoft.Owin.Security", "31bf3856ad364e35", "0.0.0.0-4.1.0.0", "4.1.0.0");
                                            updateConfig = true;
                                        }
                                    }
                                    XmlNode handlers_node = null;
                                    bool blnSystemWebHttpModule = false;
                                    remove_node_list = new List<int>();
                                    // The first handlers element in the document is used. Its
                                    // <remove> and comment children are skipped by name because
                                    // they carry no type to compare.
                                    if (!(doc.GetElementsByTagName("handlers") == null))
                                        handlers_node = doc.GetElementsByTagName("handlers").Item(0);
                                    if (handlers_node != null)
                                    {
                                        for (i = 0; (i <= handlers_node.ChildNodes.Count - 1); i++)
                                        {
                                            if (!(handlers_node.ChildNodes[i].Name == "remove") & !(handlers_node.ChildNodes[i].Name == "#comment"))
                                            {
                                                // Children without a type attribute are passed over.
                                                // Matching is exact, and in this element the version
                                                // 14 string is expected with a lowercase key token.
                                                if (!(handlers_node.ChildNodes[i].Attributes["type"] == null))
                                                {
                                                    if (handlers_node.ChildNodes[i].Attributes["type"].Value == "Microsoft.Reporting.WebForms.HttpHandler, Microsoft.ReportViewer.WebForms, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
                                                        remove_node_list.Add(i);
                                                    if (handlers_node.ChildNodes[i].Attributes["type"].Value == "Microsoft.Reporting.WebForms.HttpHandler, Microsoft.ReportViewer.WebForms, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845dcd8080cc91")
                                                        blnSystemWebHttpModule = true;
                                                }
                                            }
                                        }
                                        for (i = remove_node_list.Count - 1; (i >= 0); i += -1)
                                        {
                                            handlers_node.RemoveChild(handlers_node.ChildNodes[remove_node_list[i]]);
                                            updateConfig = true;
                                        }
                                        // If the version 14 handler is absent, an integrated-mode
                                        // handler for the report viewer's .axd path is appended.
                                        if (!blnSystemWebHttpModule)
                                        {
                                            XmlElement handlers1 = doc.CreateElement("add");
                                            handlers1.SetAttribute("name", "ReportViewerWebControlHandler");
                                            handlers1.SetAttribute("preCondition", "integratedMode");
                                            handlers1.SetAttribute("verb", "*");
                                            handlers1.SetAttribute("path", "Reserved.ReportViewerWebControl.axd");
                                            handlers1.SetAttribute("type", "Microsoft.Reporting.WebForms.HttpHandler, Microsoft.ReportViewer.WebForms, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845dcd8080cc91");
                                            handlers_node.AppendChild(handlers1);
                                            updateConfig = true;
                                        }
                                    }
                                    XmlElement securityElement = null;
                                    XmlElement requestFilteringElement = null;
                                    XmlElement denyUrlSequencesElement = null;
                                    bool blnDefaultPage4 = false;
                                    bool blnDefaultPage5 = false;
                                    // An XmlNodeList indexer returns null when the list is empty,
                                    // so a file without denyUrlSequences leaves the element null
                                    // and the section is skipped.
                                    if (!(doc.GetElementsByTagName("security") == null))
                                    {
                                        securityElement = (XmlElement)doc.GetElementsByTagName("security").Item(0);
                                        requestFilteringElement = (XmlElement)doc.GetElementsByTagName("requestFiltering")[0];
                                        denyUrlSequencesElement = (XmlElement)doc.GetElementsByTagName("denyUrlSequences")[0];
                                    }
                                    if (denyUrlSequencesElement != null)
                                    {
                                        for (i = 0; i <= (denyUrlSequencesElement.ChildNodes.Count - 1); i++)
                                        {
                                            // Presence is judged on the serialized OuterXml
                                            // string. An element with an extra attribute, or one
                                            // written differently, does not count as present.
                                            if (denyUrlSequencesElement.ChildNodes[i].OuterXml == "<remove sequence=\"..\" />")
                                                blnDefaultPage4 = true;
                                            if (denyUrlSequencesElement.ChildNodes[i].OuterXml == "<remove sequence=\":\" />")
                                                blnDefaultPage5 = true;
                                        }
                                        // PrependChild puts each new <remove> first. When both are
                                        // added, ":" ends up ahead of "..", because it is
                                        // prepended second.
                                        if (!blnDefaultPage4)
                                        {
                                            XmlElement remove1 = doc.CreateElement("remove");
                                            remove1.SetAttribute("sequence", "..");
                                            denyUrlSequencesElement.PrependChild(remove1);
                                            updateConfig = true;
                                        }
                                        if (!blnDefaultPage5)
                                        {
                                            XmlElement remove = doc.CreateElement("remove");
                                            remove.SetAttribute("sequence", ":");
                                            denyUrlSequencesElement.PrependChild(remove);
                                            updateConfig = true;
                                        }
                                    }
                                    XmlNode systemWebServerHandlers_node = null;
                                    bool blnSystemWebServerHttpModule = false;
                                    remove_node_list = new List<int>();
                                    // The same version 10 removal and version 14 append pattern,
                                    // applied to the first httpHandlers element. Here only
                                    // comments are skipped, and the version 14 string is matched
                                    // with an uppercase key token.
                                    if (!(doc.GetElementsByTagName("httpHandlers") == null))
                                        systemWebServerHandlers_node = doc.GetElementsByTagName("httpHandlers").Item(0);
                                    if (systemWebServerHandlers_node != null)
                                    {
                                        for (i = 0; (i <= systemWebServerHandlers_node.ChildNodes.Count - 1); i++)
                                        {
                                            if (systemWebServerHandlers_node.ChildNodes[i].Name != "#comment")
                                            {
                                                if (!(systemWebServerHandlers_node.ChildNodes[i].Attributes["type"] == null))
                                                {
                                                    if (systemWebServerHandlers_node.ChildNodes[i].Attributes["type"].Value == "Microsoft.Reporting.WebForms.HttpHandler, Microsoft.ReportViewer.WebForms, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
                                                        remove_node_list.Add(i);
                                                    if (systemWebServerHandlers_node.ChildNodes[i].Attributes["type"].Value == "Microsoft.Reporting.WebForms.HttpHandler, Microsoft.ReportViewer.WebForms, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845DCD8080CC91")
                                                        blnSystemWebServerHttpModule = true;
                                                }
                                            }
                                        }
                                        for (i = remove_node_list.Count - 1; (i >= 0); i += -1)
                                        {
                                            systemWebServerHandlers_node.RemoveChild(systemWebServerHandlers_node.ChildNodes[remove_node_list[i]]);
                                            updateConfig = true;
                                        }
                                        // The appended entry maps the report viewer's .axd path to
                                        // the version 14 handler and sets validate to false.
                                        if (!blnSystemWebServerHttpModule)
                                        {
                                            XmlElement systemWebServerHandlers = doc.CreateElement("add");
                                            systemWebServerHandlers.SetAttribute("path", "Reserved.ReportViewerWebControl.axd");
                                            systemWebServerHandlers.SetAttribute("verb", "*");
                                            systemWebServerHandlers.SetAttribute("type", "Microsoft.Reporting.WebForms.HttpHandler, Microsoft.ReportViewer.WebForms, Version=14.0.0.0, Culture=neutral, PublicKeyToken=89845DCD8080CC91");
                                            systemWebServerHandlers.SetAttribute("validate", "false");
                                            systemWebServerHandlers_node.AppendChild(systemWebServerHandlers);
                                            updateConfig = true;
                                        }
                                    }
                                }
                                // The one write of the XML document for this method. It happens
                                // only when configuration was found and at least one step changed
                                // something.
                                if (updateConfig)
                                    doc.Save(configPath);
                            }
                        }
                    }
                }
                else
                {
                    // Without a config file, the login button is greyed and disabled so the user
                    // cannot continue.
                    lblErrMsg.Text = "Configuration file missing, contact your software vendor.";
                    btnLogin.BackColor = Color.FromName("#808080");
                    btnLogin.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // The message is kept in a local and dropped. Changes already saved through
                // rootWebConfig1 above stay in the file.
                string Error = ex.Message;
            }

        }
        catch (Exception ex)
        {
        }
    }


    /// <summary>
    /// Loads web.config and, under system.webServer, adds a staticContent section when none exists.
    /// It also removes handler entries whose type is "FileHandler". The file is written only when
    /// one of these changed something.
    /// </summary>
    void AddWebConfigFileElements601()
    {
        try
        {
            int i = 0;
            System.Configuration.Configuration rootWebConfig1 = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            bool updateConfig = false;
            try
            {
                string configPath = Server.MapPath("web.config");
                if (System.IO.File.Exists(configPath))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(configPath);
                    XmlNode configSystemWeb = null;
                    if (!(doc.GetElementsByTagName("configuration") == null))
                        configSystemWeb = doc.GetElementsByTagName("configuration").Item(0);
                    if ((configSystemWeb != null))
                    {
                        XmlElement configSystemWebServer = null;
                        if (!(doc.GetElementsByTagName("system.webServer") == null))
                        {
                            configSystemWebServer = (XmlElement)doc.GetElementsByTagName("system.webServer").Item(0);
                            if ((configSystemWebServer != null))
                            {
                                // The search is limited to descendants of system.webServer. Any
                                // existing staticContent there, even an empty one, blocks the
                                // addition.
                                if ((configSystemWebServer.GetElementsByTagName("staticContent").Count == 0))
                                {
                                    XmlElement staticContent = doc.CreateElement("staticContent");
                                    XmlElement mimeMap = doc.CreateElement("mimeMap");
                                    // The added mimeMap serves files with the extension "." as
                                    // text/html.
                                    mimeMap.SetAttribute("fileExtension", ".");
                                    mimeMap.SetAttribute("mimeType", "text/html");
                                    staticContent.AppendChild(mimeMap);
                                    configSystemWebServer.AppendChild(staticContent);
                                    updateConfig = true;
                                }
                                XmlNode systemWebServerHandlers_node = null;
                                if (!(doc.GetElementsByTagName("handlers") == null))
                                    systemWebServerHandlers_node = doc.GetElementsByTagName("handlers").Item(0);
                                if (systemWebServerHandlers_node != null)
                                {
                                    // The loop walks children from the last index down, so
                                    // removing child i leaves the unvisited indexes below it
                                    // unchanged. With three children, removing index 2 and then
                                    // index 0 never skips a node.
                                    for (i = systemWebServerHandlers_node.ChildNodes.Count - 1; (i >= 0); i += -1)
                                    {
                                        // <remove> and comment children carry no type to compare
                                        // and are skipped. Every matching "FileHandler" entry is
                                        // removed, not just the first.
                                        if (!(systemWebServerHandlers_node.ChildNodes[i].Name == "remove") & !(systemWebServerHandlers_node.ChildNodes[i].Name == "#comment"))
                                        {
                                            if (!(systemWebServerHandlers_node.ChildNodes[i].Attributes["type"] == null))
                                            {
                                                if (systemWebServerHandlers_node.ChildNodes[i].Attributes["type"].Value == "FileHandler")
                                                {
                                                    systemWebServerHandlers_node.RemoveChild(systemWebServerHandlers_node.ChildNodes[i]);
                                                    updateConfig = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (updateConfig)
                        {
                            // The configuration object is saved first and the XML document second,
                            // so the XML write is the last one to reach the file.
                            rootWebConfig1.Save();
                            doc.Save(configPath);
                        }
                    }
                }
                else
                {
                    // Same outcome as in the method above: an error message and a disabled, greyed
                    // login button.
                    lblErrMsg.Text = "Configuration file missing, contact your software vendor.";
                    btnLogin.BackColor = Color.FromName("#808080");
                    btnLogin.Enabled = false;
                }
            }
            catch (Exception ex)
            {
            }

        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Runs once per site. It returns at once when appSettings has UpgradeConfig602 equal to "1".
    /// Otherwise it sets the jsonSerialization limit and records the flag.
    /// </summary>
    void AddWebConfigFileElements602()
    {
        try
        {
            Configuration rootWebConfig1 = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            // A missing key and a value other than "1" both let the upgrade run.
            if (!(rootWebConfig1.AppSettings.Settings["UpgradeConfig602"] == null))
            {
                if ((rootWebConfig1.AppSettings.Settings["UpgradeConfig602"].Value == "1"))
                {
                    return;
                }
            }
            string configPath = Server.MapPath("web.config");
            XmlDocument doc = new XmlDocument();
            if (System.IO.File.Exists(configPath))
            {
                doc.Load(configPath);
                // The first jsonSerialization element must exist and carry the length as its first
                // attribute. If the element is missing, Item(0) yields null and the next line
                // throws into the catch before anything is saved.
                XmlNode jsonSerialization = doc.GetElementsByTagName("jsonSerialization").Item(0);
                XmlAttribute maxJsonLength = jsonSerialization.Attributes[0];
                // Sets the first attribute to Int32.MaxValue, which is "2147483647".
                maxJsonLength.Value = Int32.MaxValue.ToString();
            }
            else
            {
                // The method then continues with the empty XmlDocument, so the appSettings lookup
                // below finds nothing.
                lblErrMsg.Text = "Configuration file missing, contact your software vendor.";
                btnLogin.BackColor = Color.FromName("#808080");
                btnLogin.Enabled = false;
            }
            bool blnUpgradeConfigFound = false;
            XmlNode appSettings = null;
            if (!(doc.GetElementsByTagName("appSettings") == null))
            {
                appSettings = doc.GetElementsByTagName("appSettings").Item(0);
                if (appSettings != null)
                {
                    for (int i = 0; i <= appSettings.ChildNodes.Count - 1; i++)
                    {
                        if (appSettings.ChildNodes[i].Attributes == null)
                        {
                            continue;
                        }
                        // The entry is found by lowercasing its first attribute, so a key of
                        // "UpgradeConfig602" matches. Its second attribute is set to "1", which
                        // assumes the order key then value.
                        if (appSettings.ChildNodes[i].Attributes[0].Value.ToLower() == "upgradeconfig602")
                        {
                            appSettings.ChildNodes[i].Attributes[1].Value = Convert.ToString(1);
                            blnUpgradeConfigFound = true;
                        }
                    }
                    // If no entry was found, the flag is added through the configuration API and
                    // saved straight away, separately from the XML document.
                    if (!blnUpgradeConfigFound)
                    {
                        System.Configuration.AppSettingsSection rootWebConfig = (System.Configuration.AppSettingsSection)rootWebConfig1.GetSection("appSettings");
                        rootWebConfig.Settings.Add("UpgradeConfig602", Convert.ToString(1));
                        rootWebConfig1.Save();
                    }
                }
            }
            // The XML document is saved whether or not the flag was found, and it carries the new
            // jsonSerialization value.
            doc.Save(configPath);
        }
        catch (Exception ex)
        {
            // Any failure, such as a missing jsonSerialization element, lands here. The message is
            // kept in a local and dropped, and nothing after the failing step runs.
            string err = ex.Message;
        }
    }
}
