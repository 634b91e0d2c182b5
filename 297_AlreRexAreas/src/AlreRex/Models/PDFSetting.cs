namespace AlreRex.Models
{
    /// <summary>
    /// How PDFCreator lays a page out: fit the content to the page height/width, resize or force the
    /// page width, and the margins (points) when SetMargin is on.
    /// </summary>
    public class PDFSetting
    {
        public bool FitPageHeight { get; set; }
        public bool FitPageWidth { get; set; }
        public bool ResizePageWidth { get; set; }
        public bool ForceFitPageWidth { get; set; }
        public bool SetMargin { get; set; }
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
        public float TopMargin { get; set; }
    }
}
