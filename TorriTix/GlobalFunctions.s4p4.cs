// Written for the build (s4p4): the page's last error under TorriTix.GlobalFunctions, as the publish-for-employees page
// (562_ASP ADM/PublishForEmp.aspx, which imports TorriTix) sets it; the same error SpineCommon.GlobalFunctions keeps and
// ErrorPage.aspx shows.
using System;

namespace TorriTix
{
    public static partial class GlobalFunctions
    {
        public static Exception gException
        {
            get { return SpineCommon.GlobalFunctions.gException; }
            set { SpineCommon.GlobalFunctions.gException = value; }
        }
    }
}
