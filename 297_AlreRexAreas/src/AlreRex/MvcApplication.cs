/*
 * Handles application and session lifecycle events. At start-up it registers areas, routes, global
 * filters and bundles, and replaces the built-in JSON value provider with a custom one. At the
 * start of each session it seeds the session keys with empty strings.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;


namespace AlreRex
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {           
            AreaRegistration.RegisterAllAreas();            
            RouteConfig.RegisterRoutes(RouteTable.Routes);            
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);    
            // This is added after FilterConfig and covers every controller, so an action can only
            // be reached without login if it carries AllowAnonymous.
            GlobalFilters.Filters.Add(new AuthorizeAttribute());
            MvcHandler.DisableMvcResponseHeader = true;
            BundleConfig.RegisterBundles(BundleTable.Bundles);

            // The loop only records the built-in factory. Removing it inside the foreach would
            // change the collection while it is being enumerated.
            JsonValueProviderFactory jsonvalueProviderFactory = null;

            foreach (var valueProvider in ValueProviderFactories.Factories)
            {
                if (valueProvider is JsonValueProviderFactory)
                    jsonvalueProviderFactory = valueProvider as JsonValueProviderFactory;
            }

            if (jsonvalueProviderFactory != null)
                ValueProviderFactories.Factories.Remove(jsonvalueProviderFactory);

            // The custom factory is appended at the end of the list, so factories earlier in the
            // list are consulted first.
            ValueProviderFactories.Factories.Add(new CustomJsonValueProviderFactory());
                        
       }

        protected void Application_PreSendRequestHeaders()
        {
            // This runs just before the headers are sent and strips the server identification
            // headers from every response.
            Response.Headers.Remove("Server");
            Response.Headers.Remove("X-AspNet-Version");
        }


        protected void Session_Start()
        {            
            // Initialize the Session App level variable
            Session["App_CompName"] = "";
            // The keys hold empty strings rather than null, so later reads get an empty value
            // until something assigns them.
            Session["App_Mnu"] = "";
            Session["App_GrpMnuRights"] = "";
            Session["App_User"] = "";
            Session["App_CompLogo1"] = "";
       
        }

        protected void Session_End()
        {
        }
    }
}
