/*
 * Configures the OWIN start-up for SignalR. Before mapping the hubs, it edits the site's
 * Web.config to add an assembly binding redirect for Newtonsoft.Json when no entry names it. It
 * then registers the provider that uses the identity name as the user id. Because the edit checks
 * for an existing entry first, the file is only written while the entry is absent. Saving
 * Web.config normally restarts the ASP.NET application, and on the next start the check finds the
 * entry and leaves the file untouched.
 */
using Microsoft.AspNet.SignalR;
using Microsoft.Owin;
using Owin;
using System;
using System.Configuration;
using System.IO;
using System.Web;
using System.Xml;

namespace AlreRex
{
    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            ChangeWebConfig();

            var idProvider = new CustomUserIdProvider();
            // The provider is registered with GlobalHost's resolver before MapSignalR, and the
            // lambda returns the same instance on every resolve.
            GlobalHost.DependencyResolver.Register(
            typeof(IUserIdProvider), () => idProvider);

            app.MapSignalR();
        }
        /// <summary>
        /// Returns true when the file is missing, already has the entry, or was saved. Any
        /// exception returns false, and Configuration ignores the result.
        /// </summary>
        private bool ChangeWebConfig()
        {
            try
            {
                string vpath = "~/Web.Config";

                XmlDocument xdoc = new XmlDocument();
                // If HttpContext.Current is null here, the resulting exception is caught and
                // nothing is changed.
                if (File.Exists(HttpContext.Current.Server.MapPath(vpath)))
                {
                    xdoc.Load(HttpContext.Current.Server.MapPath(vpath));
                    #region PREVENTION OF RECHECK

                    XmlNodeList dependentAssemblynodeList = xdoc.DocumentElement.GetElementsByTagName("dependentAssembly");

                    bool isNewtonsoftJsonFound = false;
                    if (dependentAssemblynodeList != null)
                    {
                        foreach (XmlNode dependentAssemblynode in dependentAssemblynodeList)
                        {
                            // Only the first child of each dependentAssembly is inspected. Any of
                            // its attributes whose value equals Newtonsoft.Json counts as a match,
                            // not only the name attribute.
                            XmlNode firstchildAssemblyNode = dependentAssemblynode.FirstChild;
                            foreach (XmlAttribute att in firstchildAssemblyNode.Attributes)
                            {
                                if (att.Value == "Newtonsoft.Json")
                                {
                                    isNewtonsoftJsonFound = true;
                                    break;
                                }
                            }
                            if (isNewtonsoftJsonFound)
                                break;
                        }
                    }
                    #endregion PREVENTION OF RECHECK
                    if (!isNewtonsoftJsonFound)
                    {
                        // XmlNodeList returns null for an index past the end. When there is no
                        // assemblyBinding, nothing is appended, but the document is still saved.
                        XmlNode xnodeAssemblyBinding = xdoc.DocumentElement.GetElementsByTagName("assemblyBinding")[0];

                        //create new <dependentAssembly> element
                        if (xnodeAssemblyBinding != null)
                        {
                            // The new elements take the assemblyBinding namespace. With an empty
                            // namespace they would be written with xmlns="" and fall outside that
                            // binding section.
                            XmlElement dependentAssemblyElement = xdoc.CreateElement("dependentAssembly", xnodeAssemblyBinding.NamespaceURI);

                            //create new <assemblyIdentity> element
                            XmlElement assemblyIdentityElement = xdoc.CreateElement("assemblyIdentity", dependentAssemblyElement.NamespaceURI);
                            assemblyIdentityElement.SetAttribute("name", "Newtonsoft.Json");
                            assemblyIdentityElement.SetAttribute("culture", "neutral");
                            assemblyIdentityElement.SetAttribute("publicKeyToken", "30ad4fe6b2a6aeed");
                            dependentAssemblyElement.AppendChild(assemblyIdentityElement);

                            //create new <bindingRedirect> element
                            XmlElement bindingRedirectElement = xdoc.CreateElement("bindingRedirect", dependentAssemblyElement.NamespaceURI);
                            bindingRedirectElement.SetAttribute("oldVersion", "0.0.0.0-10.0.0.0");
                            bindingRedirectElement.SetAttribute("newVersion", "10.0.0.0");
                            dependentAssemblyElement.AppendChild(bindingRedirectElement);

                            xnodeAssemblyBinding.AppendChild(dependentAssemblyElement);
                        }
                        // The document is saved over the same path it was loaded from, mapped
                        // again from the virtual path.
                        xdoc.Save(HttpContext.Current.Server.MapPath(vpath));
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
