namespace SoldaFen.BO
{
    using DraroTro.BO;
    using System.Collections.Generic;

    /// <summary>
    /// Settings for one file import. Reading starts at StartLineNo, which defaults to 2.
    /// </summary>
    public class Import
    {
        public Import()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether ContinueImport
        /// </summary>
        public bool ContinueImport { get; set; }

        /// <summary>
        /// Gets or sets the System Generated UploadFileName
        /// </summary>
        public string UserFileName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the User Generated UploadFileName
        /// </summary>
        public string ActualUserFileName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the UserFilePath
        /// </summary>
        public string UserFilePath { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets SampleFileName
        /// </summary>
        public string SampleFileName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets UpdateExisting
        /// </summary>
        public bool Update { get; set; }

        /// <summary>
        /// Gets or sets DeleteExisting.
        /// </summary>
        public bool DeleteExisting { get; set; }

        /// <summary>
        /// Gets or sets impParameter.
        /// </summary>
        public string impParameter { get; set; }

        /// <summary>
        /// Gets or sets ModuleName.
        /// </summary>
        public string ModuleName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets StartLineNo.
        /// </summary>
        public int StartLineNo { get; set; } = 2;

        /// <summary>
        /// These navigation strings default to empty so they can be rendered without a null check.
        /// </summary>
        public string returnUrl { get; set; } = string.Empty;
        public string navPath { get; set; } = string.Empty;
        public string pageTitle { get; set; } = string.Empty;
        /// <summary>
        /// Optional Field Name
        /// </summary>
        public string OptFieldName { get; set; }

        /// <summary>
        /// Update table in Adress if Address Module is imported
        /// </summary>
        public Dictionary<string, string> UpdateModuleLst { get; set; }
        /// <summary>
        /// False by default, so duplicates are not restricted unless set.
        /// </summary>
        public bool RestrictDuplicate { get; set; }

    }
}
