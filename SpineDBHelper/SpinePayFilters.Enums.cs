namespace SpineDBHelper
{
    /// <summary>Names the managers pass for log actions, page headers, settings, budget areas, columns and date formats.</summary>
    public partial class SpinePayFilters
    {
        /// <summary>The user log actions, numbered as the ActionId column stores them (as SoldaFen.BO UserLogMode).</summary>
        public enum UserAction
        {
            Add = 1,
            Update = 2,
            Delete = 3,
            View = 4,
            Print = 5,
            Copy = 6,
            Import = 7
        }

        /// <summary>Page names whose header text is read for the log (the name is the key).</summary>
        public enum PageName
        {
            Employee_Maker,
            Employee_Checker,
            Employee_Reviewer
        }

        /// <summary>Application setting groups (the name is the stored group).</summary>
        public enum AppSetupGroup
        {
            Masters,
            EmpDefaultSetting
        }

        /// <summary>Application setting names (the name is the stored parameter).</summary>
        public enum AppsetupParamName
        {
            ReviewerReq,
            DntAllowToResign
        }

        /// <summary>The budget areas, numbered as the budget's FieldId stores them.</summary>
        public enum BudgetType
        {
            Company = 1,
            Grade = 2,
            Branch = 3,
            Dept = 4,
            Division = 5,
            Unit = 6,
            Category = 7,
            Group = 8,
            Designation = 9
        }

        /// <summary>Column names of the employee login table.</summary>
        public static class TableName
        {
            public const string ServiceFlag = "ServiceFlag";
            public const string ServiceResignFlag = "ServiceResignFlag";
        }

        /// <summary>Date formats for text shown to users and in logs.</summary>
        public static class DateFormat
        {
            public const string DDMMMYYYY = "dd-MMM-yyyy";
        }
    }
}
