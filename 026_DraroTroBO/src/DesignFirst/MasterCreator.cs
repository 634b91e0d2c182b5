/*
 * Holds settings that describe one table: connection string, table name, provider, and
 * create-table and page-field flags. For each of the BO, BLL, DAL and controller layers it holds a
 * required flag plus a namespace and class name; the view layer has only a flag. Every flag starts
 * false. Each MasterProperty describes one field: its control, label, validation, form and grid
 * order, database type, size and constraint, an optional reference table, and a list of
 * CustomProperty text/value pairs. DbConstraint gathers short string codes for constraint kinds.
 */
using System.Collections.Generic;

namespace DraroTro.BO.DesignFirst
{
    public class MasterCreator
    {
        /// <summary>
        /// There is no initializer, so this stays null until a caller assigns a list.
        /// </summary>
        public List<MasterProperty> lstMasterProperty { get; set; }

        public string ConnectionString { get; set; } = string.Empty;
        public string TabName { get; set; } = string.Empty;

        public bool IsBoRequired { get; set; } = false;
        public string BoNameSpace { get; set; } = string.Empty;
        public string BoClassName { get; set; } = string.Empty;


        public bool IsBLLRequired { get; set; } = false;
        public string BLLNameSpace { get; set; } = string.Empty;
        public string BLLClassName { get; set; } = string.Empty;

        public bool IsDALRequired { get; set; } = false;
        public string DALNameSpace { get; set; } = string.Empty;
        public string DALClassName { get; set; } = string.Empty;
        public bool CreateTable { get; set; } = false;
        public bool CreatePageField { get; set; } = false;

        public bool IsControllerRequired { get; set; } = false;
        public string ControllerNameSpace { get; set; } = string.Empty;
        public string ControllerName { get; set; } = string.Empty;

        public bool IsViewRequired { get; set; } = false;

        public string Provider { get; set; } = string.Empty;
    }

    public class MasterProperty
    {
        public string FieldName { get; set; } = string.Empty;
        public string ControlType { get; set; } = string.Empty;
        public string LabelName { get; set; } = string.Empty;

        public bool Active { get; set; } = true;
        public bool ReadOnlyInEdit { get; set; } = false;
        public bool Mandatory { get; set; } = false;

        public bool CheckLength { get; set; } = false;
        /// <summary>
        /// Lengths are kept as strings that start empty, so a consumer must parse them and handle
        /// empty text.
        /// </summary>
        public string MinLength { get; set; } = string.Empty;
        public string MaxLength { get; set; } = string.Empty;

        public bool CheckSpecialChar { get; set; } = false;
        public string SpecialCharType { get; set; } = string.Empty;

        public int AddEditOrder { get; set; }

        public bool GridDisp { get; set; } = true;
        public int GridDispOrder { get; set; }

        public string DBConstraint { get; set; } = string.Empty;
        /// <summary>
        /// This list also starts null, unlike the string fields, which start empty.
        /// </summary>
        public List<CustomProperty> lstCustomProperty { get; set; }

        public string RefTableName { get; set; } = string.Empty;
        public string RefFieldName { get; set; } = string.Empty;

        public string FieldType { get; set; } = string.Empty;
        /// <summary>
        /// Size is text and defaults to "50" when none is given.
        /// </summary>
        public string FieldSize { get; set; } = "50";
    }

    public class CustomProperty
    {
        public string ControlText { get; set; } = string.Empty;
        public string ControlValue { get; set; } = string.Empty;
    }

    /// <summary>
    /// Each code is one letter except UserDefined, which has two. Compare whole strings, not first
    /// characters.
    /// </summary>
    public class DbConstraint
    {
        public const string PrimaryKey = "P";
        public const string ForeignKey = "F";
        public const string UniqueKey = "U";
        public const string ConstMast = "C";
        public const string UserDefined = "UD";
    }
}
