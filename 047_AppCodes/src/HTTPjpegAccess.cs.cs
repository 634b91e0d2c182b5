/*
 * Answers each request with the birthday.jpg file stored on disk in the same folder as the
 * requested path.
 */
using System.Web;

public class HTTPjpegAccess : IHttpHandler
{
    bool IHttpHandler.IsReusable
    {
        get { return false; }
    }

    void IHttpHandler.ProcessRequest(HttpContext context)
    {
        string Path = context.Server.MapPath(context.Request.FilePath);
        // The requested file name is dropped and only its folder is kept, so every name asked for
        // in one folder returns that folder's image.
        Path = System.IO.Path.GetDirectoryName(Path) +"//birthday.jpg";
        context.Response.ContentType = "image/JPEG";
        context.Response.WriteFile(Path);
    }
}
