// Written for the build (s4a): SpineCommon.UIUtils, which MasterPg_New (003_part) calls and no shipped file holds.
using System;
using System.Web;

namespace SpineCommon
{
    public static class UIUtils
    {
        /// <summary>Encodes a value for a URL, as GlobalFunctions.ServerEncodeData (General.EncodeData) does.</summary>
        public static string EncodeData(string value)
        {
            return GlobalFunctions.ServerEncodeData(value);
        }

        /// <summary>Sends the response with no caching by the browser or proxies.</summary>
        public static void NoCache(HttpResponse response)
        {
            response.Cache.SetCacheability(HttpCacheability.NoCache);
            response.Cache.SetNoStore();
            response.Cache.SetExpires(DateTime.Now.AddSeconds(-1));
        }
    }
}
