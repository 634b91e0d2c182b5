using System;

namespace AlreRex.Areas.ReportWriter.Models
{
    /// <summary>A saved report template (its .txt file's name without extension) and when it was last written.</summary>
    public class ReportTemplate
    {
        public string FileName { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
