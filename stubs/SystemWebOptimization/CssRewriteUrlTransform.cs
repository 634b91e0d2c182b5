// Stand-in for System.Web.Optimization (Microsoft ASP.NET Web Optimization), not the real product: only the members this project calls.
// Rewrites relative url(...) references in a style sheet to absolute paths from the style sheet's own folder.
using System.Text.RegularExpressions;

namespace System.Web.Optimization
{
    public class CssRewriteUrlTransform : IItemTransform
    {
        private static readonly Regex UrlPattern = new Regex(@"url\(\s*(['""]?)(?<url>[^'""\)]+)\1\s*\)", RegexOptions.IgnoreCase);

        public string Process(string includedVirtualPath, string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;
            string folder = VirtualPathUtility.GetDirectory(includedVirtualPath.TrimStart('~'));
            return UrlPattern.Replace(input, m =>
            {
                string url = m.Groups["url"].Value.Trim();
                if (url.StartsWith("/") || url.StartsWith("data:", StringComparison.OrdinalIgnoreCase) || url.Contains("://"))
                    return m.Value;
                return "url(" + VirtualPathUtility.Combine(folder, url) + ")";
            });
        }
    }
}
