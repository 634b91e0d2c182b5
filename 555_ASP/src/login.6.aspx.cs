/*
 * Edits the application's web.config in place so the login page can run. Each of the three methods
 * finds web.config through Server.MapPath, loads it into an XmlDocument, changes or adds elements,
 * and saves it again. The 406 method is gated by an UpgradeConfig406 flag read through
 * WebConfigurationManager, and it sets that flag to 1 when it finishes. The 413 and 501 methods
 * use no flag: they save only when the element they add is missing. When the file is missing, each
 * method shows an error in lblErrMsg and greys out and disables btnLogin. Empty catch blocks
 * absorb any exception.
 */
using System;
using System.IO;
using System.Xml;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Data.SqlClient;

public partial class _Default : System.Web.UI.Page
{
    /// <summary>
    /// Add port 406 elements in web.config, if not already added: turn off .net impersonation and debug, set authentication redirect to login.aspx and use login.aspx as the default document.
    /// </summary>
    private void AddWebConfigFileElements406()
    {
        int i;
        try
        {
            // "0" is the default when the key is absent, so a site with no flag is upgraded.
            string strVersionConnection = "0";
            i = 0;
            // The Configuration object is opened here both to read the flag and to add the flag
            // key later.
            System.Configuration.Configuration rootWebConfig1 = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            if ((rootWebConfig1.AppSettings.Settings["UpgradeConfig406"]) != null)
                strVersionConnection = rootWebConfig1.AppSettings.Settings["UpgradeConfig406"].Value;

            if (System.Convert.ToDouble(strVersionConnection) == 0)
            {
                try
                {
                    string strWebConfigPath = Server.MapPath("web.config");
                    if (System.IO.File.Exists(strWebConfigPath))
                    {
                        XmlDocument myXMLDoc = new XmlDocument();
                        myXMLDoc.Load(strWebConfigPath);
                        XmlNode configNode = null;
                        // Item(0) yields null when no such element exists, and that is why
                        // configNode is tested before anything is edited.
                        if (myXMLDoc.GetElementsByTagName("configuration") != null)
                            configNode = myXMLDoc.GetElementsByTagName("configuration").Item(0);

                        if (configNode != null)
                        {
                            XmlElement compilationNode = null;
                            // The first compilation element anywhere in the document is used,
                            // wherever it sits.
                            if (myXMLDoc.GetElementsByTagName("compilation") != null)
                                compilationNode = (XmlElement)myXMLDoc.GetElementsByTagName("compilation").Item(0);

                            if (compilationNode != null)
                                compilationNode.SetAttribute("debug", "false");


                            XmlElement authenticationNode = null;
                            if (myXMLDoc.GetElementsByTagName("authentication") != null)
                                authenticationNode = (XmlElement)myXMLDoc.GetElementsByTagName("authentication").Item(0);

                            XmlElement formsNode = null;
                            // forms is looked up only inside the first authentication element, so
                            // a forms element elsewhere is ignored.
                            if (authenticationNode != null)
                                formsNode = (XmlElement)authenticationNode.GetElementsByTagName("forms").Item(0);

                            if (formsNode != null)
                                formsNode.SetAttribute("loginUrl", "login.aspx");


                            XmlElement systemWebNode = null;
                            if (myXMLDoc.GetElementsByTagName("system.web") != null)
                            {
                                systemWebNode = (XmlElement)myXMLDoc.GetElementsByTagName("system.web").Item(0);
                                // The identity element is only changed, never created. A
                                // system.web without one stays as it is.
                                if (systemWebNode != null)
                                    if (systemWebNode.GetElementsByTagName("identity").Count != 0)
                                    {
                                        XmlElement identityNode = (XmlElement)systemWebNode.GetElementsByTagName("identity").Item(0);
                                        identityNode.SetAttribute("impersonate", "false");
                                    }
                            }

                            XmlElement webServerNode = null;
                            if (myXMLDoc.GetElementsByTagName("system.webServer") != null)
                            {
                                webServerNode = (XmlElement)myXMLDoc.GetElementsByTagName("system.webServer").Item(0);
                                if (webServerNode != null)
                                    if (webServerNode.GetElementsByTagName("defaultDocument").Count != 0)
                                    {
                                        XmlElement defaultDocNode = (XmlElement)webServerNode.GetElementsByTagName("defaultDocument").Item(0);
                                        if (defaultDocNode.GetElementsByTagName("files").Count != 0)
                                        {
                                            XmlElement filesNode1 = (XmlElement)defaultDocNode.GetElementsByTagName("files").Item(0);
                                            if (filesNode1.GetElementsByTagName("add").Count != 0)
                                            {
                                                XmlElement addNode = (XmlElement)filesNode1.GetElementsByTagName("add").Item(0);
                                                addNode.SetAttribute("value", "login.aspx");
                                            }
                                        }
                                    }
                            }

                            bool isExisting = false;
                            XmlNode nodeAppsettings = null;
                            if (myXMLDoc.GetElementsByTagName("appSettings") != null)
                            {
                                nodeAppsettings = myXMLDoc.GetElementsByTagName("appSettings").Item(0);
                                if (nodeAppsettings != null)
                                {
                                    // There is no break, so every matching entry is set to 1,
                                    // duplicates included.
                                    for (i = 0; (i <= (nodeAppsettings.ChildNodes.Count - 1)); i++)
                                    {
                                        // Comment and text nodes have null Attributes and are
                                        // skipped here.
                                        if (nodeAppsettings.ChildNodes[i].Attributes == null)
                                            continue;

                                        // The key is lower-cased before a case-sensitive compare
                                        // with a lower-case literal, so "UpgradeConfig406" and
                                        // "upgradeconfig406" both match. The key is read from the
                                        // first attribute, so a match depends on the key attribute
                                        // coming first.
                                        if (string.Compare(nodeAppsettings.ChildNodes[i].Attributes[0].Value.ToLower(), "upgradeconfig406", false) == 0)
                                        {
                                            // The second attribute is taken to be the value, and
                                            // it is set to "1" in the XmlDocument.
                                            nodeAppsettings.ChildNodes[i].Attributes[1].Value = Convert.ToString(1);
                                            isExisting = true;
                                        }
                                    }
                                    // When no entry is found, the flag is added through the
                                    // Configuration API instead, and it reaches disk through
                                    // rootWebConfig1.Save().
                                    if (!isExisting)
                                    {
                                        System.Configuration.AppSettingsSection appSettingsSec = (System.Configuration.AppSettingsSection)rootWebConfig1.GetSection("appSettings");
                                        appSettingsSec.Settings.Add("UpgradeConfig406", Convert.ToString(1));
                                    }
                                }
                            }

                            // The Configuration object holds any newly added flag key. The
                            // XmlDocument holds the element edits and any updated flag value.
                            rootWebConfig1.Save();
                            myXMLDoc.Save(strWebConfigPath);
                        }
                    }
                    else
                    {
                        // This branch runs only when web.config is missing. The login button is
                        // greyed out and disabled so nobody can sign in.
                        lblErrMsg.Text = "Configuration file missing, contact your software vendor.";
                        btnLogin.BackColor = Color.FromName("#808080");
                        btnLogin.Enabled = false;
                    }
                }
                catch (Exception ex) { }
            }
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Add port 413 elements in web.config, if not already added: enable the HttpGet and HttpPost web service protocols.
    /// </summary>
    private void AddWebConfigFileElements413()
    {
        try
        {
            System.Configuration.Configuration rootWebConfig1 = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            try
            {
                string strWebConfigPath = Server.MapPath("web.config");
                if (System.IO.File.Exists(strWebConfigPath))
                {
                    XmlDocument myXMLDoc = new XmlDocument();
                    myXMLDoc.Load(strWebConfigPath);
                    XmlNode systemWebNode = null;
                    if (myXMLDoc.GetElementsByTagName("system.web") != null)
                        systemWebNode = myXMLDoc.GetElementsByTagName("system.web").Item(0);

                    if (systemWebNode != null)
                    {
                        XmlNode protocolsNode = null;
                        // protocols is looked up anywhere in the document, so any existing
                        // protocols element stops the webServices block from being added.
                        if (myXMLDoc.GetElementsByTagName("protocols") != null)
                            protocolsNode = myXMLDoc.GetElementsByTagName("protocols").Item(0);

                        // The block is added only when no protocols element exists, so calling the
                        // method again saves nothing after the first success.
                        if (protocolsNode == null)
                        {
                            // Both nodes are created with an empty namespace, so they serialize as
                            // plain webServices and protocols elements.
                            XmlNode myWsNode = myXMLDoc.CreateNode(XmlNodeType.Element, "webServices", "");
                            XmlNode myProtocolsNode = myXMLDoc.CreateNode(XmlNodeType.Element, "protocols", "");

                            XmlElement subElementHttpGet = myXMLDoc.CreateElement("add");
                            subElementHttpGet.SetAttribute("name", "HttpGet");

                            XmlElement subElementHttpPost = myXMLDoc.CreateElement("add");
                            subElementHttpPost.SetAttribute("name", "HttpPost");

                            // The resulting structure is webServices > protocols > add
                            // name="HttpGet" and add name="HttpPost".
                            myProtocolsNode.AppendChild(subElementHttpGet);
                            myProtocolsNode.AppendChild(subElementHttpPost);
                            myWsNode.AppendChild(myProtocolsNode);

                            // The new block becomes the last child of the first system.web
                            // element.
                            systemWebNode.AppendChild(myWsNode);
                            myXMLDoc.Save(strWebConfigPath);
                        }
                    }
                }
                else
                {
                    // This is the same missing-file handling as in the 406 method: an error
                    // message and a disabled login button.
                    lblErrMsg.Text = "Configuration file missing, contact your software vendor.";
                    btnLogin.BackColor = Color.FromName("#808080");
                    btnLogin.Enabled = false;
                }
            }
            catch (Exception ex) { }
        }
        catch (Exception ex) { }
    }

    /// <summary>
    /// Add port 501 elements in web.config.
    /// We added the dll at the web.config
    /// </summary>
    private void AddWebConfigFileElements501()
    {
        int i;
        try
        {
            i = 0;
            System.Configuration.Configuration rootWebConfig1 = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            try
            {
                string strWebConfigPath = Server.MapPath("web.config");
                if (System.IO.File.Exists(strWebConfigPath))
                {
                    XmlDocument myXMLDoc = new XmlDocument();
                    myXMLDoc.Load(strWebConfigPath);
                    XmlNode systemWebNode = null;
                    if (myXMLDoc.GetElementsByTagName("system.web") != null)
                    {
                        systemWebNode = myXMLDoc.GetElementsByTagName("system.web").Item(0);
                        if (systemWebNode != null)
                        {
                            XmlNode compilationNode = null;
                            bool assembliesFound = false;
                            // The first assemblies element anywhere in the document is used. The
                            // variable named compilationNode holds it.
                            if (myXMLDoc.GetElementsByTagName("assemblies") != null)
                            {
                                compilationNode = myXMLDoc.GetElementsByTagName("assemblies").Item(0);
                                // When there is no assemblies element, nothing is created and the
                                // file is left unchanged.
                                if (compilationNode != null)
                                {
                                    for (i = 0; (i <= (compilationNode.ChildNodes.Count - 1)); i++)
                                    {
                                        // Comment and text children have null Attributes and are
                                        // skipped.
                                        if (compilationNode.ChildNodes[i].Attributes == null)
                                            continue;

                                        // The full assembly string is compared exactly and
                                        // case-sensitively. A child element without an assembly
                                        // attribute makes this line throw, the outer catch absorbs
                                        // it, and no entry is added.
                                        if (string.Compare(compilationNode.ChildNodes[i].Attributes["assembly"].Value, "WindowsBase, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31BF3856AD364E35", false) == 0)
                                        {
                                            assembliesFound = true;
                                            break;
                                        }
                                    }
                                    // The add element is appended and the file saved only when no
                                    // matching entry was found, so repeated calls do not create
                                    // duplicates.
                                    if (!assembliesFound)
                                    {
                                        XmlElement compilationNodeAdd = myXMLDoc.CreateElement("add");
                                        compilationNodeAdd.SetAttribute("assembly", "WindowsBase, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31BF3856AD364E35");
                                        compilationNode.AppendChild(compilationNodeAdd);
                                        // The file is written only in this branch, so a config
                                        // that already lists the assembly is never rewritten.
                                        myXMLDoc.Save(strWebConfigPath);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // This is the same missing-file handling as in the other two methods: an error
                    // message and a greyed-out, disabled login button.
                    lblErrMsg.Text = "Configuration file missing, contact your software vendor.";
                    btnLogin.BackColor = Color.FromName("#808080");
                    btnLogin.Enabled = false;
                }
            }
            catch (Exception ex) { }
        }
        catch (Exception ex) { }
    }
}
