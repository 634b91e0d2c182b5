/*
 * Sends first-time visitors on to Login.aspx and, before that, rewrites the site's web.config
 * once. On the first request, Page_Load calls AddWebConfigFileElements406, which sets several
 * login and compilation settings in the XML file and records a flag in appSettings. Later requests
 * read that flag and skip the rewrite. Page_Load then calls Server.Transfer to hand the request to
 * Login.aspx. The controls declared below are assigned by the page's generated control-building
 * code before Load runs.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;
using System.Xml;
using System.IO;
using System.Data.OleDb;
 

public class _Default : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    [System.Runtime.CompilerServices.AccessedThroughProperty("lblErrorMsg")]
    private Label _lblErrorMsg;

    [System.Runtime.CompilerServices.AccessedThroughProperty("form1")]
    private HtmlForm _form1;

    [System.Diagnostics.DebuggerNonUserCode]
    public _Default()
    {
        // The Load handler is attached here by hand, so Page_Load runs only because of this line;
        // removing it stops both the config rewrite and the transfer.
        this.Load += new EventHandler(Page_Load);
    }

    protected virtual Label lblErrorMsg
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return _lblErrorMsg;
        }
        // Synchronized locks on the page instance for each assignment; the getter takes no lock.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode]
        set
        {
            _lblErrorMsg = value;
        }
    }

    protected virtual HtmlForm form1
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return _form1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode]
        set
        {
            _form1 = value;
        }
    }

    /// <summary>
    /// Casts the request's profile to DefaultProfile, so this throws if a different profile type is
    /// configured.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    /// <summary>
    /// Casts the running application object, so this only works when the application class is
    /// AlreRex.MvcApplication.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

        lblErrorMsg.Text = "";

        // On a postback the label is cleared and no rewrite or transfer happens.
        if (!IsPostBack)
        {
            AddWebConfigFileElements406();

            // Server.Transfer runs Login.aspx inside this same request, so the browser's address
            // still shows this page.
            Server.Transfer("Login.aspx");

        }
    }

    /// <summary>
    /// Runs the web.config upgrade when the UpgradeConfig406 app setting is absent or numerically
    /// zero. Any exception in either block is caught and dropped, so a failure leaves the file as
    /// it was and is not shown to the user.
    /// </summary>
    private void AddWebConfigFileElements406()
    {
        int I = 0;
        Configuration wconfig;
        string UPCONFIG406;

        try
        {
            // Defaults to "0", so a site with no UpgradeConfig406 key is treated as not yet
            // upgraded.
            UPCONFIG406 = "0";
            wconfig = WebConfigurationManager.OpenWebConfiguration("~");
            if (!Microsoft.VisualBasic.Information.IsNothing(wconfig.AppSettings.Settings["UpgradeConfig406"]))
                UPCONFIG406 = wconfig.AppSettings.Settings["UpgradeConfig406"].Value;

            if ((Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(UPCONFIG406) == 0))
            {

                try
                {


                    string strFilepath;
                    // The path is resolved from this page's folder, so the file edited is the
                    // web.config beside Default.aspx.
                    strFilepath = Server.MapPath("web.config");



                    if (System.IO.File.Exists(strFilepath))
                    {
                        XmlDocument objXmlDocument = new XmlDocument();
                        objXmlDocument.Load(strFilepath);
                        XmlNode oNode = null;

                        // GetElementsByTagName returns a list, possibly empty, and Item(0) returns
                        // null on an empty list; the null check on the node is what stops the
                        // edits when there is no configuration root.
                        if ((!(objXmlDocument.GetElementsByTagName("configuration") == null)))
                            oNode = objXmlDocument.GetElementsByTagName("configuration").Item(0);
                        if ((!(oNode == null)))
                        {
                            XmlElement node33;
                            XmlElement node3;
                            XmlElement node32;

                            node33 = null;
                            // Each edit below changes only the first matching element in the
                            // document and silently skips it when the element is missing.
                            if ((!(objXmlDocument.GetElementsByTagName("compilation") == null)))
                                node33 = (XmlElement)objXmlDocument.GetElementsByTagName("compilation").Item(0);
                            if ((!(node33 == null)))
                                node33.SetAttribute("debug", "false");

                            // loginUrl is set only on a forms element nested under the first
                            // authentication element.
                            node3 = null;
                            if ((!(objXmlDocument.GetElementsByTagName("authentication") == null)))
                                node3 = (XmlElement)objXmlDocument.GetElementsByTagName("authentication").Item(0);
                            node32 = null;
                            if ((!(node3 == null)))
                                node32 = (XmlElement)node3.GetElementsByTagName("forms").Item(0);
                            if ((!(node32 == null)))
                                node32.SetAttribute("loginUrl", "login.aspx");

                            // impersonate is turned off only when the first system.web element
                            // already contains an identity element; none is created.
                            var node1 = objXmlDocument.GetElementsByTagName("system.web");
                            if ((node1 != null))
                            {
                                XmlElement node2;

                                node2 = null;
                                node2 = (XmlElement)node1.Item(0);
                                if (!(node2 == null))
                                    if (node2.GetElementsByTagName("identity").Count != 0)
                                    {
                                        XmlElement node;


                                        node = (XmlElement)node2.GetElementsByTagName("identity").Item(0);
                                        node.SetAttribute("impersonate", "false");
                                    }
                            }

                            // Points the first defaultDocument files add entry at login.aspx, so a
                            // request for the site root serves the login page.
                            node1 = objXmlDocument.GetElementsByTagName("system.webServer");
                            if ((node1 != null))
                            {
                                XmlElement node4;
                                XmlElement node5;
                                XmlElement node6;
 
                                node4 = null;
                                node4 = (XmlElement)node1.Item(0);
                                if (!(node4 == null))
                                    if (node4.GetElementsByTagName("defaultDocument").Count != 0)
                                {
                                        node5 = (XmlElement)node4.GetElementsByTagName("defaultDocument").Item(0);
                                        if (node5.GetElementsByTagName("files").Count != 0)
                                        {
                                            node6 = (XmlElement)node5.GetElementsByTagName("files").Item(0);
                                            if (node6.GetElementsByTagName("add").Count != 0)
                                            {
                                                XmlElement node34;
                                                node34 = (XmlElement)node6.GetElementsByTagName("add").Item(0);
                                                node34.SetAttribute("value", "login.aspx");
                                            }
                                        }
                                }    
                            }

                            bool UPKeyExists;
                            XmlNode AppSet;
                            UPKeyExists = false;
                            AppSet = null;
                            // Records the run-once flag. It is stored only when an appSettings
                            // element exists; without one the file is still saved, but the flag
                            // stays unset and the edits are applied again on the next first visit.
                            if ((!(objXmlDocument.GetElementsByTagName("appSettings") == null)))
                            {
                                AppSet = objXmlDocument.GetElementsByTagName("appSettings").Item(0);
                                //'Search in <appsettings> AppSettings
                                if ((!(AppSet == null)))
                                {
                                    var tempForEndI = (AppSet.ChildNodes.Count - 1);
                                    for (I = 0; I <= tempForEndI; I++)
                                    {
                                        XmlNode tempNode = AppSet.ChildNodes[I];
                                        // Comment and whitespace children of appSettings have no
                                        // attribute collection and are skipped.
                                        if (tempNode.Attributes == null)
                                        {
                                            continue;
                                        }

                                        // Matches on the first attribute, lower-cased, so
                                        // "UpgradeConfig406" and "upgradeconfig406" both count as
                                        // the key.
                                        if ((Microsoft.VisualBasic.Strings.StrComp(tempNode.Attributes[0].Value.ToLower(), "upgradeconfig406", Microsoft.VisualBasic.Constants.vbBinaryCompare) == 0))
                                        {
                                            // Writes "1" into the second attribute, which for a
                                            // key-then-value entry is the value; several matching
                                            // entries are all updated.
                                            tempNode.Attributes[1].Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(1);
                                            UPKeyExists = true;
                                        }
                                    }
                                    // When no matching entry was found, a new add element with key
                                    // UpgradeConfig406 and value "1" is appended to the end of
                                    // appSettings.
                                    if (!UPKeyExists)
                                    {
                                        XmlElement node7;
                                        node7 = objXmlDocument.CreateElement("add");
                                        node7.SetAttribute("key", "UpgradeConfig406");
                                        node7.SetAttribute("value", "1");
                                        AppSet.AppendChild(node7);
                                    }
                                }
                            }
                            // Overwrites web.config on disk; ASP.NET watches that file, so saving
                            // it makes the application restart on the next request.
                            objXmlDocument.Save(strFilepath);
                        }
                    }
                    else
                    {
                        // Shown only if the file is missing, and the Server.Transfer that follows
                        // replaces this page's output.
                        lblErrorMsg.Text = "Configuration file missing, contact your software vendor.";
                    }
                }
                catch (Exception ex)
                {
                    // Sets and then clears the Visual Basic error state, so the exception has no
                    // effect past this point.
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                    Exception ex11 = ex;
                    Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                }
            }//'''config file update 
        }
        catch (Exception ex)
        {
            Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
            Exception ex11 = ex;
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
        }
    }
}
