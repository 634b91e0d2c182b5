/*
 * Wraps an Import settings object and three PageField lists. Each property starts as a new, empty
 * instance, so callers can add to the lists without checking for null first.
 */
namespace SoldaFen.BO
{
    using DraroTro.BO;
    using System.Collections.Generic;

    public class ImportMasterBO
    {
        public Import ImportBo { get; set; } = new Import();

        public List<PageField> FKPageFieldList { get; set; } = new List<PageField>();

        public List<PageField> AvailablePageFieldList { get; set; } = new List<PageField>();

        public List<PageField> UploadedPageFieldList { get; set; } = new List<PageField>();
    }
}
