using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace Tests.Harness
{
    /// <summary>Sends requests to a SiteHost, keeping cookies; with a user name each request carries the test sign-in.</summary>
    public sealed class SiteClient : IDisposable
    {
        readonly HttpClient http;

        public SiteClient(SiteHost host, string user)
        {
            // A fresh CookieContainer per client keeps each client's session apart from every
            // other client's.
            var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false };
            http = new HttpClient(handler) { BaseAddress = new Uri("http://127.0.0.1:" + host.Port + "/"), Timeout = TimeSpan.FromMinutes(3) };
            // With a null user no sign-in header is sent, so the site sees an anonymous visitor.
            if (user != null) http.DefaultRequestHeaders.Add(SignInModule.Header, user);
        }

        /// <summary>
        /// TrimStart('/') makes the path relative, so it is resolved under BaseAddress.
        /// </summary>
        public Response Get(string path) => Send(new HttpRequestMessage(HttpMethod.Get, path.TrimStart('/')));

        public Response Post(string path, IDictionary<string, string> form) =>
            Send(new HttpRequestMessage(HttpMethod.Post, path.TrimStart('/')) { Content = new FormUrlEncodedContent(form) });

        /// <summary>Posts a Web Forms page back: its hidden fields (view state and the rest) plus the given fields.</summary>
        public Response PostBack(string path, Response page, IDictionary<string, string> fields)
        {
            var form = new Dictionary<string, string>();
            // Matches input tags with type="hidden" in any case and takes name and value by
            // separate matches, so the attribute order does not matter. Values are HTML-decoded
            // back to what the browser would send, and an input with no name gives "" and is
            // skipped.
            foreach (Match m in Regex.Matches(page.Body, "<input[^>]*type=\"hidden\"[^>]*>", RegexOptions.IgnoreCase))
            {
                var name = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
                var value = Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value;
                if (name != "") form[name] = WebUtility.HtmlDecode(value);
            }
            // The given fields are written last, so they replace any hidden field with the same
            // name.
            foreach (var kv in fields) form[kv.Key] = kv.Value;
            return Post(path, form);
        }

        public Response Send(HttpMethod method, string path, HttpContent content) =>
            Send(new HttpRequestMessage(method, path.TrimStart('/')) { Content = content });

        Response Send(HttpRequestMessage msg)
        {
            // .Result blocks until the answer and its body have arrived; the using disposes the
            // response once the body has been read.
            using (var r = http.SendAsync(msg).Result)
                return new Response((int)r.StatusCode, r.Content.ReadAsStringAsync().Result, r.Headers.Location?.ToString());
        }

        public void Dispose() => http.Dispose();
    }

    public sealed class Response
    {
        public int Status { get; }
        public string Body { get; }
        public string Location { get; }
        public Response(int status, string body, string location) { Status = status; Body = body; Location = location; }
        public override string ToString() => Status + (Location != null ? " -> " + Location : "") + "\n" + Body;
    }
}
