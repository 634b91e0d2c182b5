/*
 * Builds the route table. Framework handlers, static folders, web form pages and user-data folders
 * are excluded from MVC routing. Two routes then send the remaining requests to the Login
 * controller in the Home area. The user-data folder patterns depend on the UserDataDynamic app
 * setting. When it is true there is one set per company code, taken from C001 plus the Initial
 * Catalog of each configured connection string. Otherwise a single fixed set under UserData is
 * used.
 */
using AlreRex.Areas.GeneralUtility.Controllers;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;

namespace AlreRex
{
    public class RouteConfig
    {

        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            List<string> ignoreRouteList = GetIgnoreRoutes();

            foreach (string pattern in ignoreRouteList)
            {
                routes.IgnoreRoute(pattern);
            }

            // With RouteExistingFiles true, files on disk still pass through routing, so only
            // paths matching an ignored pattern above are served directly.
            routes.RouteExistingFiles = true;

            // The catch-all relpath hands the rest of a UserData url to UrlFileAccess. Registering
            // this route before Default lets it win for those urls. The area data token makes MVC
            // resolve the controller in the Home area.
            routes.MapRoute(
                name: "FileAccess",
                url: "UserData/{*relpath}",
                defaults: new { controller = "Login", action = "UrlFileAccess" }
            ).DataTokens = new RouteValueDictionary(new { area = "Home" });

            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Login", action = "Index", id = UrlParameter.Optional }
            ).DataTokens = new RouteValueDictionary(new { area = "Home" });

        }

        private static List<string> GetIgnoreRoutes()
        {
            List<string> ignoreRouteList = new List<string>();
            ignoreRouteList.Add("Content/{*relpath}");
            ignoreRouteList.Add("Scripts/{*relpath}");
            ignoreRouteList.Add("fonts/{*relpath}");
            ignoreRouteList.Add("Images/{*relpath}");

            ignoreRouteList.Add("__GrapeCityMvcSpreadPage__.aspx");
            ignoreRouteList.Add("{resource}.asmx/{*pathInfo}");
            ignoreRouteList.Add("{resource}.aspx/{*pathInfo}");
            ignoreRouteList.Add("{folder}/{resource}.aspx/{*pathInfo}");
            ignoreRouteList.Add("{folder}/{subfolder}/{resource}.aspx/{*pathInfo}");

            // Convert.ToBoolean returns false when the setting is missing (null) and throws
            // FormatException for text other than true or false.
            bool IsDynamic = Convert.ToBoolean(ConfigurationManager.AppSettings["UserDataDynamic"]);

            if (IsDynamic)
            {
                // C001 is always included, even when no connection string names that catalog.
                List<string> compCode = new List<string>() { "C001" };
                
                foreach (ConnectionStringSettings connection in ConfigurationManager.ConnectionStrings)
                {
                    // Example: "Data Source=srv;Initial Catalog=C002;User ID=u" yields the piece
                    // "Initial Catalog=C002" and then "C002". The key match ignores case, but
                    // Split('=')[1] keeps any space after the equals sign. Connection strings with
                    // no Initial Catalog are skipped.
                    List<string> con = connection.ConnectionString.Split(';').ToList();

                    string strSubstationCode = con.Where(a => a.ToLower().Contains("initial catalog")).FirstOrDefault();

                    if (strSubstationCode != null)
                        compCode.Add(strSubstationCode.Split('=')[1]);
                }


                // Each company code gets the same seven folders under
                // CommonController.MainDirectory, for example
                // MainDirectory/C002/EmpPhotoes/{*relpath}.
                foreach (string compcode in compCode)
                {
                    ignoreRouteList.Add(CommonController.MainDirectory + "/" + compcode + "/" + "EmpPhotoes/{*relpath}");
                    ignoreRouteList.Add(CommonController.MainDirectory + "/" + compcode + "/" + "CompanyLogo/{*relpath}");
                    ignoreRouteList.Add(CommonController.MainDirectory + "/" + compcode + "/" + "Template/{*relpath}");
                    ignoreRouteList.Add(CommonController.MainDirectory + "/" + compcode + "/" + "SpineHelp/{*relpath}");
                    ignoreRouteList.Add(CommonController.MainDirectory + "/" + compcode + "/" + "PaySalary/ColumnMaster/SampleFile/{*relpath}");
                    ignoreRouteList.Add(CommonController.MainDirectory + "/" + compcode + "/" + "EmpAttachment/{*relpath}");
                    ignoreRouteList.Add(CommonController.MainDirectory + "/" + compcode + "/" + "TDSChallan/{*relpath}");
                }
            }
            else
            {
                // These are the same seven folders directly under UserData, with no company level.
                ignoreRouteList.Add("UserData/EmpPhotoes/{*relpath}");
                ignoreRouteList.Add("UserData/CompanyLogo/{*relpath}");
                ignoreRouteList.Add("UserData/Template/{*relpath}");
                ignoreRouteList.Add("UserData/SpineHelp/{*relpath}");
                ignoreRouteList.Add("UserData/PaySalary/ColumnMaster/SampleFile/{*relpath}");
                ignoreRouteList.Add("UserData/EmpAttachment/{*relpath}");
                ignoreRouteList.Add("UserData/TDSChallan/{*relpath}");
            }

            return ignoreRouteList;
        }

    }
}
