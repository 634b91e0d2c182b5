/*
 * Renders the session's "captcha" text as red italic text with a red border on a white 100x30
 * bitmap and sends it to the client as a JPEG.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

public partial class GenerateCaptcha : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Discards any output already buffered so the response carries only the image bytes.
        Response.Clear();
        int height = 30;
        int width = 100;
        Bitmap bmp = new Bitmap(width, height);
        // With zero width and height the text is neither wrapped nor clipped; only the origin 10,5
        // is used.
        RectangleF rectf = new RectangleF(10, 5, 0, 0);
        Graphics graph = Graphics.FromImage(bmp);
        graph.Clear(Color.White);
        graph.SmoothingMode = SmoothingMode.AntiAlias;

        graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
        graph.PixelOffsetMode = PixelOffsetMode.HighQuality;

        // The session entry must be set before this page is requested; a missing entry throws on
        // ToString.
        graph.DrawString(Session["captcha"].ToString(), new Font("Bodoni MT", 12, FontStyle.Italic), Brushes.Red, rectf);
        // The outline runs from 1,1 to 99,29, so it stays inside the 100x30 bitmap.
        graph.DrawRectangle(new Pen(Color.Red), 1, 1, width - 2, height - 2);
        graph.Flush();
        Response.ContentType = "image/jpeg";
        bmp.Save(Response.OutputStream, ImageFormat.Jpeg);
        graph.Dispose();
        bmp.Dispose();
    }
}
