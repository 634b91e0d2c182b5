/*
 * Rewrites relative urls in a bundled stylesheet after turning its virtual path into an
 * app-absolute path prefixed with a tilde.
 */
using System.Web;
using System.Web.Optimization;

namespace AlreRex
{
    public class CssRewriteUrlTransformWrapper : IItemTransform 
    {
        public string Process(string includedVirtualPath, string input)
        {
            return new CssRewriteUrlTransform()
                .Process("~" + VirtualPathUtility.ToAbsolute(includedVirtualPath), input);
        }
    }
}
