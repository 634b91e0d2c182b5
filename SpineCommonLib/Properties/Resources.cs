namespace SpineCommonLib.Properties
{
    /// <summary>
    /// The messages shared by the libraries and the site (the callers return them or put them after a field caption).
    /// Not static, so that other namespaces can name the same class by deriving from it.
    /// </summary>
    public partial class Resources
    {
        protected Resources()
        {
        }

        public static string SaveError { get { return "Error occurred while saving the record."; } }
        public static string SaveSuccess { get { return "Record saved successfully."; } }
        public static string AppSettingsSave { get { return "Settings saved successfully."; } }
        public static string AppSettingsNotFound { get { return "No settings found to save."; } }
        public static string DeleteError { get { return "Error occurred while deleting the record."; } }
        public static string DeleteRefError { get { return "The record cannot be deleted as it is referred to elsewhere."; } }
        public static string NoRecordToSave { get { return "There is no record to save."; } }
        public static string NoRecordsForDelete { get { return "There are no records to delete."; } }
        public static string SelectError { get { return "Error occurred while reading the records."; } }
        public static string FileSaveError { get { return "Error occurred while saving the file."; } }
        public static string ValidateError { get { return "Error occurred while validating the record."; } }
        public static string ImportFailed { get { return "Import failed."; } }
        public static string NoEmployeeFound { get { return "No employee found."; } }
        public static string NoDetails { get { return "No details available"; } }
        public static string DeleteSuccess { get { return "Record deleted successfully."; } }
        public static string ImportSuccess { get { return "Import completed successfully."; } }
        public static string MonthLocked { get { return "The month is locked."; } }
        public static string CannotBeBlank { get { return "cannot be blank."; } }
        public static string CannotBeZero { get { return " cannot be zero."; } }

        /// <summary>The message for a drop-down left unselected; the caller passes the field caption.</summary>
        public static string Dropdown(string fieldName) { return "Please select" + fieldName + "."; }
        public static string ShouldNotContainSpecialChar_MasterName { get { return " should not contain special characters."; } }
        public static string ShouldNotContainSpecialChar_Default { get { return "The value should not contain special characters."; } }

        /// <summary>The earliest date SQL Server's datetime stores (read with Convert.ToDateTime).</summary>
        public static string MINSQLDATEMSG { get { return "1753-01-01"; } }

        /// <summary>The latest date SQL Server's datetime stores (read with Convert.ToDateTime).</summary>
        public static string MAXSQLDATEMSG { get { return "9999-12-31"; } }

        /// <summary>The parts of a user log remark: module id + LogSave/LogUpdate/LogView + field name.</summary>
        public static string LogSave { get { return " saved "; } }
        public static string LogUpdate { get { return " updated "; } }
        public static string LogView { get { return " viewed "; } }
        public static string LogDelete { get { return " deleted"; } }

        /// <summary>The upgrade error that the sign-in page shows as "UAE upgrade failed" rather than as an auto upgrade failure.</summary>
        public static string UAE_upgrade_failed { get { return "The UAE data upgrade failed. Please contact the administrator."; } }

        /// <summary>The answer of the upgrade page when the licence does not allow the user to upgrade.</summary>
        public static string AllowUpgradeMsg { get { return "You are not allowed to upgrade the application. Please contact the administrator."; } }
    }
}
