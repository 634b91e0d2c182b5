/*
 * Generates the text of a C# data access class for one table from a MasterCreator description and
 * returns it as one string. DALBuilder resolves the key column and its type into instance fields.
 * It then calls the private builders in a fixed order, each appending one section (using
 * directives, fields, constructor, Save, GetItem, GetList, Delete) to the shared StringBuilder.
 * The emitted methods build SQL with positional ? placeholders and add OleDb parameters in the
 * same order the placeholders appear. Three lookup methods translate the table's SQL type names
 * into OleDbType member names, C# type names and reader-conversion expressions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DraroTro.BO.DesignFirst;

namespace DraroTro.BLL.DesignFirst
{
    /// <summary>
    /// All per-run state lives in fields that calls on one instance share. DALBuilder must set them
    /// before any private builder reads them.
    /// </summary>
    public class DALCreator
    {
        /// <summary>
        /// Indentation prefixes for the emitted code. The number is the count of tab characters and
        /// matches brace depth in the generated class: tab1 for the class body, tab2 for members,
        /// tab3 for method bodies, and so on.
        /// </summary>
        const string tab1 = "\t";
        const string tab2 = "\t\t";
        const string tab3 = "\t\t\t";
        const string tab4 = "\t\t\t\t";
        const string tab5 = "\t\t\t\t\t";
        const string tab6 = "\t\t\t\t\t\t";
        const string tab7 = "\t\t\t\t\t\t\t";
        const string tab8 = "\t\t\t\t\t\t\t\t";
        const string tab9 = "\t\t\t\t\t\t\t\t\t";
        const string tab10 = "\t\t\t\t\t\t\t\t\t\t";

        /// <summary>
        /// Output buffer for the generated source. DALBuilder replaces it on each call and every
        /// builder appends to it. The text "sb.Append(" inside emitted strings refers to the
        /// generated class's own sb field, not this one.
        /// </summary>
        StringBuilder sb = null;
        /// <summary>
        /// Table description passed to DALBuilder. It supplies the names, the namespaces and the
        /// property list that drives every column loop.
        /// </summary>
        MasterCreator objMasterCreator = null;
        /// <summary>
        /// Business object class name. It is used as the generated element type and in field names
        /// such as lst followed by this name.
        /// </summary>
        string BOName = "";
        /// <summary>
        /// Table name, inserted verbatim into the emitted SQL text and into the logged error
        /// messages.
        /// </summary>
        string tabName = "";
        /// <summary>
        /// Name of the column treated as the key: the property whose DBConstraint is "P", otherwise
        /// the first property. It serves both as a SQL column and as a member name on the business
        /// object.
        /// </summary>
        string primaryColumn = "";
        /// <summary>
        /// False when no property is marked "P" and the first property stands in as the key. Save
        /// then emits a comment instead of generating a new key value.
        /// </summary>
        bool isContainPK = true;
        /// <summary>
        /// SQL type name of the key column (e.g. "int" or "nvarchar"). It feeds the three mapping
        /// methods and the insert-or-update test in SaveQueryBuilder.
        /// </summary>
        string PKFieldsType = "";
        /// <summary>
        /// The property chosen as key. SaveQueryBuilder reads its FieldType when binding the key
        /// parameter.
        /// </summary>
        MasterProperty objPrimaryField = null;


        public DALCreator()
        {

        }

        /// <summary>
        /// Returns the complete source of one class that implements IMaster with the business
        /// object and the key's C# type. For example, a business object Item with an int key yields
        /// ": IMaster&lt;Item, int&gt;" on the class line.
        /// </summary>
        public string DALBuilder(MasterCreator obj)
        {
            sb = new StringBuilder();
            objMasterCreator = obj;
            BOName = objMasterCreator.BoClassName;
            tabName = objMasterCreator.TabName;

            // The first property whose DBConstraint equals "P" is taken, so a key spanning several
            // columns contributes only its first one.
            objPrimaryField = objMasterCreator.lstMasterProperty.FirstOrDefault(x => x.DBConstraint == "P");
            if (objPrimaryField != null)
            {
                primaryColumn = objPrimaryField.FieldName;
                PKFieldsType = objPrimaryField.FieldType;
            }


            // Fallback when no key was found: the first property becomes the key and isContainPK
            // turns false. This branch requires at least one property in the list.
            if (string.IsNullOrEmpty(primaryColumn))
            {
                objPrimaryField = objMasterCreator.lstMasterProperty.FirstOrDefault();
                primaryColumn = objPrimaryField.FieldName;
                PKFieldsType = objPrimaryField.FieldType;
                isContainPK = false;
            }

            // Using directives go first because they must precede the namespace block. The
            // builders after the class header append members in output order, so reordering these
            // calls reorders the generated class.
            ReferenceBuilder();
            sb.Append("namespace " + objMasterCreator.DALNameSpace).Append(Environment.NewLine);
            sb.Append("{").Append(Environment.NewLine);
            sb.Append(tab1).Append("public class " + objMasterCreator.DALClassName + " : IMaster<" + BOName + ", " + GetCSharpReturnType(PKFieldsType) + ">").Append(Environment.NewLine);
            sb.Append(tab1).Append("{").Append(Environment.NewLine);
            ObjectBuilder();
            ConstuctorBuilder();
            SaveQueryBuilder();
            GetItemQueryBuilder();
            GetListQueryBuilder();
            DeleteQueryBuilder();
            sb.Append(tab1).Append("}").Append(Environment.NewLine);
            sb.Append("}").Append(Environment.NewLine);
            return sb.ToString();
        }


        /// <summary>
        /// Emits the fixed using list plus the business object namespace from the description, then
        /// a blank line. The generated members rely on these for OleDbCommand, DbDataReader,
        /// ConfigurationManager and Conversion.Val.
        /// </summary>
        private void ReferenceBuilder()
        {
            sb.Append("using System;").Append(Environment.NewLine);
            sb.Append("using System.Collections.Generic;").Append(Environment.NewLine);
            sb.Append("using System.Text;").Append(Environment.NewLine);
            sb.Append("using SpineDBCommon.Interface;").Append(Environment.NewLine);
            sb.Append("using System.Data.OleDb;").Append(Environment.NewLine);
            sb.Append("using SpineCommonLib;").Append(Environment.NewLine);
            sb.Append("using SpineCommonLib.Interface;").Append(Environment.NewLine);
            sb.Append("using System.Data.Common;").Append(Environment.NewLine);
            sb.Append("using SpineDBCommon.Factory;").Append(Environment.NewLine);
            sb.Append("using Microsoft.VisualBasic;").Append(Environment.NewLine);
            sb.Append("using SpineDBCommon;").Append(Environment.NewLine);
            sb.Append("using SoldaFen.BO;").Append(Environment.NewLine);
            sb.Append("using System.Configuration;").Append(Environment.NewLine);
            sb.Append("using SpineDBHelper;").Append(Environment.NewLine);
            sb.Append("using " + objMasterCreator.BoNameSpace + ";").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
        }

        /// <summary>
        /// Emits the generated class's private fields, which its methods share. These are a query
        /// buffer, a database handle, a command, a reader, one business object and one list reused
        /// across calls, the connection settings and the MYNAMESPACE constant.
        /// </summary>
        private void ObjectBuilder()
        {
            sb.Append(tab2).Append("#region ------------- OBJECTS ------------------").Append(Environment.NewLine);
            sb.Append(tab2).Append("private StringBuilder sb = null;").Append(Environment.NewLine);
            sb.Append(tab2).Append("private IDatabase objDB = null;").Append(Environment.NewLine);
            sb.Append(tab2).Append("private OleDbCommand mCmd1 = null;").Append(Environment.NewLine);
            sb.Append(tab2).Append("private DbDataReader dr = null;").Append(Environment.NewLine);
            sb.Append(tab2).Append("private " + BOName + " obj = null;").Append(Environment.NewLine);
            sb.Append(tab2).Append("private List<" + BOName + "> lst" + BOName + " = null;").Append(Environment.NewLine);
            sb.Append(tab2).Append("private string mProvider = \"\";").Append(Environment.NewLine);
            sb.Append(tab2).Append("private int mGDatabaseType = 0;").Append(Environment.NewLine);
            sb.Append(tab2).Append("private string mCompanyCode = \"\";").Append(Environment.NewLine);
            // MYNAMESPACE holds the namespace-qualified DAL class name. The generated catch blocks
            // pass it to Type.GetType to tag logged exceptions.
            sb.Append(tab2).Append("private const string MYNAMESPACE = \"" + objMasterCreator.DALNameSpace + "." + objMasterCreator.DALClassName + "\";").Append(Environment.NewLine);
            sb.Append(tab2).Append("private DalriTra objDalriTra;").Append(Environment.NewLine);
            sb.Append(tab2).Append("#endregion").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
        }

        /// <summary>
        /// Emits a constructor that takes a connection string name and reads that entry from
        /// ConfigurationManager. It derives the database type from the entry's provider name and
        /// passes the connection string through GlobalFunctions.EncodeData. It hands both to
        /// SpineDatabaseFactory.CreateFactory for objDB, then stores objDalriTra.
        /// </summary>
        private void ConstuctorBuilder()
        {
            sb.Append(tab2).Append("#region ------------- CONSTRUCTOR ------------------").Append(Environment.NewLine);
            sb.Append(tab2).Append("public " + objMasterCreator.DALClassName + "(string mCompanyCode, DalriTra objDalriTra)").Append(Environment.NewLine);
            sb.Append(tab2).Append("{").Append(Environment.NewLine);
            // In the emitted constructor the parameter mCompanyCode shadows the field, so "this."
            // is needed to assign the field. Every configuration lookup uses the parameter value
            // as its key.
            sb.Append(tab3).Append("this.mCompanyCode = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;").Append(Environment.NewLine);
            sb.Append(tab3).Append("mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;").Append(Environment.NewLine);
            sb.Append(tab3).Append("mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);").Append(Environment.NewLine);
            sb.Append(tab3).Append("mProvider = GlobalFunctions.EncodeData(mProvider);").Append(Environment.NewLine);
            sb.Append(tab3).Append("objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);").Append(Environment.NewLine);
            sb.Append(tab3).Append("this.objDalriTra = objDalriTra;").Append(Environment.NewLine);
            sb.Append(tab2).Append("}").Append(Environment.NewLine);
            sb.Append(tab2).Append("#endregion").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
        }

        /// <summary>
        /// Emits Save(obj), which inserts when the key holds its empty value and updates otherwise.
        /// It returns the ExecNonQuery result, or -1 after logging an exception. The INSERT column
        /// list goes into sb while the matching VALUES placeholders go into sbPara in step, and
        /// sbPara is appended once the column list is closed.
        /// </summary>
        private void SaveQueryBuilder()
        {
            // Collects the VALUES clause lines alongside the column list, so both get the same
            // number of entries and the same line wrapping.
            StringBuilder sbPara = new StringBuilder();
            sb.Append(tab2).Append("public int Save(" + BOName + " obj)").Append(Environment.NewLine);
            sb.Append(tab2).Append("{").Append(Environment.NewLine);
            sb.Append(tab3).Append("try").Append(Environment.NewLine);
            sb.Append(tab3).Append("{").Append(Environment.NewLine);
            sb.Append(tab4).Append("DBCommon.GetCommand(ref mCmd1);").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(tab4).Append("sb = new StringBuilder();").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            // Chooses the generated insert test from the key's SQL type: 0 for int keys and an
            // empty string for nvarchar keys. For any other type the emitted condition is 1 == 1,
            // so the generated Save takes the insert branch until that line is edited, as the
            // emitted comment says.
            if (PKFieldsType == "int")
            {
                sb.Append(tab4).Append("if (obj." + primaryColumn + " == 0)").Append(Environment.NewLine);
            }
            else if (PKFieldsType == "nvarchar")
            {
                sb.Append(tab4).Append("if (obj." + primaryColumn + " == \"\")").Append(Environment.NewLine);
            }
            else
            {
                sb.Append(tab4).Append("//Please change condition according to return type").Append(Environment.NewLine);
                sb.Append(tab4).Append("if (1 == 1)").Append(Environment.NewLine);
            }
            sb.Append(tab4).Append("{").Append(Environment.NewLine);
            // Each emitted SQL fragment starts with a space inside its quotes, so concatenated
            // fragments never run two tokens together.
            sb.Append(tab5).Append("sb.Append(\" INSERT INTO " + tabName + "( \");");
            sb.Append(Environment.NewLine);
            sbPara.Append(tab5).Append("sb.Append(\" VALUES ( \");");
            sbPara.Append(Environment.NewLine);

            bool isFirst = true;
            // Non-key columns in description order. The key is left out here and appended last in
            // both INSERT and UPDATE, so it pairs with the last bound parameter.
            List<MasterProperty> lstFields = objMasterCreator.lstMasterProperty.Where(x => x.FieldName != primaryColumn).ToList();
            foreach (MasterProperty item in lstFields)
            {
                if (isFirst)
                {
                    isFirst = false;
                    sb.Append(tab5).Append("sb.Append(\" ");
                    sbPara.Append(tab5).Append("sb.Append(\" ");
                }
                // Wraps the emitted list every four columns: at index 4, 8 and so on, the current
                // sb.Append line is closed and a new one opened. With six columns A to F, the
                // column lines read "A, B, C, D, " and "E, F ", and the VALUES lines mirror them
                // with ?.
                if (lstFields.IndexOf(item) != 0 && lstFields.IndexOf(item) % 4 == 0)
                {
                    sb.Append("\");");
                    sb.Append(Environment.NewLine);
                    sb.Append(tab5).Append("sb.Append(\" ");

                    sbPara.Append("\");");
                    sbPara.Append(Environment.NewLine);
                    sbPara.Append(tab5).Append("sb.Append(\" ");
                }
                sb.Append(item.FieldName);
                sbPara.Append("?");
                // A comma follows every column but the last, and the last one closes the emitted
                // Append call. This relies on no property appearing twice in the list, since
                // IndexOf finds the first equal entry.
                if (lstFields.IndexOf(item) != lstFields.Count - 1)
                {
                    sb.Append(", ");
                    sbPara.Append(", ");
                }
                else
                {
                    sb.Append(" \");" + Environment.NewLine);
                    sbPara.Append(" \");" + Environment.NewLine);
                }
            }
            // The key column and its placeholder come after the other columns, matching the order
            // in which parameters are added below. OleDb binds ? placeholders by position.
            sb.Append(tab5).Append("sb.Append(\" , " + primaryColumn + " ) \");").Append(Environment.NewLine);
            sbPara.Append(tab5).Append("sb.Append(\" , ? ) \");").Append(Environment.NewLine);
            sb.Append(sbPara.ToString());
            sb.Append(Environment.NewLine);
            // With a real key, the emitted code fills obj's key from DBCommon.GetMaxID on the
            // table and column. This happens before the parameters are added, so the new value is
            // the one bound to the final placeholder.
            if (isContainPK)
            {
                sb.Append(tab5).Append("obj." + primaryColumn + " = DBCommon.GetMaxID(\"" + tabName + "\", \"" + primaryColumn + "\", mProvider);").Append(Environment.NewLine);
            }
            else
            {
                sb.Append(tab5).Append("//Table not contain PK field").Append(Environment.NewLine);
            }
            sb.Append(tab4).Append("}").Append(Environment.NewLine);

            sb.Append(tab4).Append("else").Append(Environment.NewLine);
            sb.Append(tab4).Append("{").Append(Environment.NewLine);
            // Resets the first-entry flag for the UPDATE loop, which reuses the same column list
            // and wrap rule.
            isFirst = true;

            sb.Append(tab5).Append("sb.Append(\" UPDATE " + tabName + " SET  \");").Append(Environment.NewLine);
            foreach (MasterProperty item in lstFields)
            {
                if (isFirst)
                {
                    isFirst = false;
                    sb.Append(tab5).Append("sb.Append(\" ");
                }
                else
                {
                    // Here the comma is written before each column after the first, and before the
                    // wrap check. With six columns the lines read "A = ?, B = ?, C = ?, D = ?, "
                    // and "E = ?, F = ?".
                    sb.Append(", ");
                }
                if (lstFields.IndexOf(item) != 0 && lstFields.IndexOf(item) % 4 == 0)
                {
                    sb.Append("\");").Append(Environment.NewLine);
                    sb.Append(tab5).Append("sb.Append(\" ");
                }
                sb.Append(item.FieldName + " = ?");
            }
            // Closes the last SET line. The WHERE clause on the key follows as its own Append,
            // giving the key placeholder the last position in both branches.
            sb.Append(" \");");
            sb.Append(Environment.NewLine);
            sb.Append(tab5).Append("sb.Append(\" WHERE " + primaryColumn + " = ? ");
            sb.Append(" \");" + Environment.NewLine);
            sb.Append(tab4).Append("}").Append(Environment.NewLine);

            sb.Append(Environment.NewLine);

            sb.Append(tab4).Append("mCmd1.CommandText = sb.ToString();").Append(Environment.NewLine);
            sb.Append(tab4).Append("mCmd1.Parameters.Clear();").Append(Environment.NewLine);

            // Parameters are emitted once, after the if/else, and serve both statements because
            // INSERT and UPDATE list the non-key columns in the same order with the key last. The
            // order of the Add calls, not the @ names, decides which placeholder each value fills.
            foreach (MasterProperty item in lstFields)
            {
                sb.Append(tab4).Append("mCmd1.Parameters.Add(\"@" + item.FieldName + "\", ");
                // GetSQLDataType supplies the OleDbType member name for each column's SQL type.
                sb.Append("OleDbType." + GetSQLDataType(item.FieldType));
                sb.Append(").Value = obj." + item.FieldName + ";").Append(Environment.NewLine);
            }
            sb.Append(tab4).Append("mCmd1.Parameters.Add(\"@" + primaryColumn + "\", ");
            sb.Append("OleDbType." + GetSQLDataType(objPrimaryField.FieldType));
            sb.Append(").Value = obj." + primaryColumn + ";").Append(Environment.NewLine);

            sb.Append(tab4).Append("return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);").Append(Environment.NewLine);
            sb.Append(tab3).Append("}").Append(Environment.NewLine);
            // The emitted catch logs the exception tagged with the MYNAMESPACE type and turns any
            // failure into a -1 return, so callers see an error only through that value.
            sb.Append(tab3).Append("catch (Exception ex)").Append(Environment.NewLine);
            sb.Append(tab3).Append("{").Append(Environment.NewLine);
            sb.Append(tab4).Append("Type myType = Type.GetType(MYNAMESPACE);").Append(Environment.NewLine);
            sb.Append(tab4).Append("SpineException.ExceptionLog(\"Cannot save " + tabName + ".\", ex, myType, SpineException.SpineExceptionType.DataAccessLayer);").Append(Environment.NewLine);
            sb.Append(tab4).Append("return -1;").Append(Environment.NewLine);
            sb.Append(tab3).Append("}").Append(Environment.NewLine);
            sb.Append(tab2).Append("}").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
        }

        /// <summary>
        /// Emits GetList(), which selects every property column, including the key, from the whole
        /// table with no WHERE clause. It maps each row into a new business object added to the
        /// class-level list. It returns that list, empty when there are no rows, or null after
        /// logging an exception.
        /// </summary>
        private void GetListQueryBuilder()
        {
            bool isFirst = true;
            sb.Append(tab2).Append("public List<" + BOName + "> GetList()").Append(Environment.NewLine);
            sb.Append(tab2).Append("{").Append(Environment.NewLine);
            sb.Append(tab3).Append("try").Append(Environment.NewLine);
            sb.Append(tab3).Append("{").Append(Environment.NewLine);
            sb.Append(tab4).Append("DBCommon.GetCommand(ref mCmd1);").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(tab4).Append("lst" + BOName + " = new List<" + BOName + ">();").Append(Environment.NewLine);
            sb.Append(tab4).Append("sb = new StringBuilder();").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(tab4).Append("sb.Append(\" SELECT \" );").Append(Environment.NewLine);

            // Uses the full property list, so the SELECT columns and the per-row assignments below
            // come from the same list in the same order.
            List<MasterProperty> lstFields = objMasterCreator.lstMasterProperty;
            foreach (MasterProperty item in lstFields)
            {
                if (isFirst)
                {
                    isFirst = false;
                    sb.Append(tab4).Append("sb.Append(\" ");
                }
                // Same four-column wrap as in SaveQueryBuilder; for example, seven columns give
                // one line of four and one of three.
                if (lstFields.IndexOf(item) != 0 && lstFields.IndexOf(item) % 4 == 0)
                {
                    sb.Append("\");");
                    sb.Append(Environment.NewLine);
                    sb.Append(tab4).Append("sb.Append(\" ");
                }
                sb.Append(item.FieldName);
                if (lstFields.IndexOf(item) != lstFields.Count - 1)
                {
                    sb.Append(", ");
                }
                else
                {
                    sb.Append(" \");" + Environment.NewLine);
                }
            }
            sb.Append(tab4).Append("sb.Append(\" FROM ");
            sb.Append(tabName);
            sb.Append(" \");");
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);

            sb.Append(tab4).Append("mCmd1.CommandText = sb.ToString(); ").Append(Environment.NewLine);
            sb.Append(tab4).Append("mCmd1.Parameters.Clear();").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            // The emitted code checks the reader for null and for HasRows before reading, so a
            // query with no rows leaves the list empty.
            sb.Append(tab4).Append("dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(tab4).Append("if (dr != null)").Append(Environment.NewLine);
            sb.Append(tab4).Append("{").Append(Environment.NewLine);
            sb.Append(tab5).Append("if (dr.HasRows)").Append(Environment.NewLine);
            sb.Append(tab5).Append("{").Append(Environment.NewLine);
            sb.Append(tab6).Append("while (dr.Read())").Append(Environment.NewLine);
            sb.Append(tab6).Append("{").Append(Environment.NewLine);
            // A new object per row keeps earlier list entries from being overwritten, since obj is
            // a class-level field reused by the generated methods.
            sb.Append(tab7).Append("obj = new " + BOName + "();").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);

            // Each assignment's right-hand side, with its trailing semicolon, comes from
            // GetCSharpConverter. Reading by column name keeps the assignments independent of
            // SELECT order.
            foreach (MasterProperty item in lstFields)
            {
                sb.Append(tab7).Append("obj." + item.FieldName + " = " + GetCSharpConverter(item.FieldType, item.FieldName)).Append(Environment.NewLine);
            }

            sb.Append(Environment.NewLine);
            sb.Append(tab7).Append("lst" + BOName + ".Add(obj);").Append(Environment.NewLine);
            sb.Append(tab6).Append("}").Append(Environment.NewLine);
            sb.Append(tab5).Append("}").Append(Environment.NewLine);
            sb.Append(tab5).Append("dr.Close();").Append(Environment.NewLine);
            sb.Append(tab4).Append("}").Append(Environment.NewLine);
            sb.Append(tab4).Append("return lst" + BOName + ";").Append(Environment.NewLine);
            sb.Append(tab3).Append("}").Append(Environment.NewLine);
            sb.Append(tab3).Append("catch (Exception ex)").Append(Environment.NewLine);
            sb.Append(tab3).Append("{").Append(Environment.NewLine);
            sb.Append(tab4).Append("Type myType = Type.GetType(MYNAMESPACE);").Append(Environment.NewLine);
            sb.Append(tab4).Append("SpineException.ExceptionLog(\"Cannot list " + tabName + ".\", ex, myType, SpineException.SpineExceptionType.DataAccessLayer);").Append(Environment.NewLine);
            sb.Append(tab4).Append("return null;").Append(Environment.NewLine);
            sb.Append(tab3).Append("}").Append(Environment.NewLine);
            // The emitted finally closes the reader if the try did not, which covers an exception
            // thrown partway through the loop.
            sb.Append(tab3).Append("finally").Append(Environment.NewLine);
            sb.Append(tab3).Append("{").Append(Environment.NewLine);
            sb.Append(tab4).Append("if (dr != null) { if (dr.IsClosed == false) { dr.Close(); } }").Append(Environment.NewLine);
            sb.Append(tab3).Append("}").Append(Environment.NewLine);
            sb.Append(tab2).Append("}").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
        }

        /// <summary>
        /// Emits GetItem(key), which selects all columns for the row whose key equals the argument.
        /// The method parameter is named after the key column, so the emitted ".Value = " plus that
        /// name binds the argument itself.
        /// </summary>
        private void GetItemQueryBuilder()
        {
            bool isFirst = true;

            // The parameter type comes from GetCSharpReturnType: int for an int key, string for
            // nvarchar, dynamic for unlisted types.
            sb.Append(tab2).Append("public " + BOName + " GetItem(" + GetCSharpReturnType(PKFieldsType) + " " + primaryColumn + ")").Append(Environment.NewLine);
            sb.Append(tab2).Append("{").Append(Environment.NewLine);
            sb.Append(tab3).Append("try").Append(Environment.NewLine);
            sb.Append(tab3).Append("{").Append(Environment.NewLine);
            sb.Append(tab4).Append("DBCommon.GetCommand(ref mCmd1);").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            // obj is created before the query, so when no row matches, the generated method
            // returns a new object with default values. Null is returned only from the catch.
            sb.Append(tab4).Append("obj = new " + BOName + "();").Append(Environment.NewLine);
            sb.Append(tab4).Append("sb = new StringBuilder();").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(tab4).Append("sb.Append(\" SELECT \");").Append(Environment.NewLine);

            List<MasterProperty> lstFields = objMasterCreator.lstMasterProperty;
            foreach (MasterProperty item in lstFields)
            {
                if (isFirst)
                {
                    isFirst = false;
                    sb.Append(tab4).Append("sb.Append(\" ");
                }
                if (lstFields.IndexOf(item) != 0 && lstFields.IndexOf(item) % 4 == 0)
                {
                    sb.Append("\");");
                    sb.Append(Environment.NewLine);
                    sb.Append(tab4).Append("sb.Append(\" ");
                }
                sb.Append(item.FieldName);
                if (lstFields.IndexOf(item) != lstFields.Count - 1)
                {
                    sb.Append(", ");
                }
                else
                {
                    sb.Append(" \");" + Environment.NewLine);
                }
            }
            sb.Append(tab4).Append("sb.Append(\" FROM ");
            sb.Append(tabName);
            sb.Append(" \");");
            sb.Append(Environment.NewLine);
            sb.Append(tab4).Append("sb.Append(\" WHERE " + primaryColumn + " = ? \");");
            sb.Append(Environment.NewLine);

            sb.Append(tab4).Append("mCmd1.CommandText = sb.ToString(); ").Append(Environment.NewLine);
            sb.Append(tab4).Append("mCmd1.Parameters.Clear();").Append(Environment.NewLine);
            // The key's type is looked up again by name in the property list, which finds the same
            // property DALBuilder chose.
            sb.Append(tab4).Append("mCmd1.Parameters.Add(\"@" + primaryColumn + "\", OleDbType." + GetSQLDataType(objMasterCreator.lstMasterProperty.FirstOrDefault(x => x.FieldName == primaryColumn).FieldType) + ").Value = " + primaryColumn + ";").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(tab4).Append("dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(tab4).Append("if (dr != null)").Append(Environment.NewLine);
            sb.Append(tab4).Append("{").Append(Environment.NewLine);
            sb.Append(tab5).Append("if (dr.HasRows)").Append(Environment.NewLine);
            sb.Append(tab5).Append("{").Append(Environment.NewLine);
            // Only the first row is read, and only when HasRows is true.
            sb.Append(tab6).Append("dr.Read();").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);

            foreach (MasterProperty item in lstFields)
            {
                sb.Append(tab6).Append("obj." + item.FieldName + " = " + GetCSharpConverter(item.FieldType, item.FieldName)).Append(Environment.NewLine);
            }

            sb.Append(tab5).Append("}").Append(Environment.NewLine);
            sb.Append(tab5).Append("dr.Close();").Append(Environment.NewLine);
            sb.Append(tab4).Append("}").Append(Environment.NewLine);
            sb.Append(tab4).Append("return obj;").Append(Environment.NewLine);
            sb.Append(tab3).Append("}").Append(Environment.NewLine);
            sb.Append(tab3).Append("catch (Exception ex)").Append(Environment.NewLine);
            sb.Append(tab3).Append("{").Append(Environment.NewLine);
            sb.Append(tab4).Append("Type myType = Type.GetType(MYNAMESPACE);").Append(Environment.NewLine);
            sb.Append(tab4).Append("SpineException.ExceptionLog(\"Cannot fetch details " + tabName + ".\", ex, myType, SpineException.SpineExceptionType.DataAccessLayer);").Append(Environment.NewLine);
            sb.Append(tab4).Append("return null;").Append(Environment.NewLine);
            sb.Append(tab3).Append("}").Append(Environment.NewLine);
            sb.Append(tab3).Append("finally").Append(Environment.NewLine);
            sb.Append(tab3).Append("{").Append(Environment.NewLine);
            sb.Append(tab4).Append("if (dr != null) { if (dr.IsClosed == false) { dr.Close(); } }").Append(Environment.NewLine);
            sb.Append(tab3).Append("}").Append(Environment.NewLine);
            sb.Append(tab2).Append("}").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
        }

        /// <summary>
        /// Emits Delete(obj), which removes rows whose key equals obj's key value. It returns the
        /// ExecNonQuery result, or -1 after logging an exception.
        /// </summary>
        private void DeleteQueryBuilder()
        {
            sb.Append(tab2).Append("public int Delete(" + BOName + " obj)").Append(Environment.NewLine);
            sb.Append(tab2).Append("{").Append(Environment.NewLine);
            sb.Append(tab3).Append("int returnVal = 0;").Append(Environment.NewLine);
            sb.Append(tab3).Append("try").Append(Environment.NewLine);
            sb.Append(tab3).Append("{").Append(Environment.NewLine);
            sb.Append(tab4).Append("DBCommon.GetCommand(ref mCmd1);").Append(Environment.NewLine);
            sb.Append(tab4).Append("sb = new StringBuilder();").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(tab4).Append("sb.Append(\" DELETE FROM " + tabName + " WHERE ");
            sb.Append(primaryColumn + " = ? \");").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(tab4).Append("mCmd1.CommandText = sb.ToString();").Append(Environment.NewLine);
            sb.Append(tab4).Append("mCmd1.Parameters.Clear();").Append(Environment.NewLine);
            // Only the key is bound, so the other properties of obj play no part in the delete.
            sb.Append(tab4).Append("mCmd1.Parameters.Add(\"@" + primaryColumn + "\", OleDbType." + GetSQLDataType(objMasterCreator.lstMasterProperty.FirstOrDefault(x => x.FieldName == primaryColumn).FieldType) + ").Value = obj." + primaryColumn + ";").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(tab4).Append("return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);").Append(Environment.NewLine);
            sb.Append(tab3).Append("}").Append(Environment.NewLine);
            sb.Append(tab3).Append("catch (Exception ex)").Append(Environment.NewLine);
            sb.Append(tab3).Append("{").Append(Environment.NewLine);
            sb.Append(tab4).Append("Type myType = Type.GetType(MYNAMESPACE);").Append(Environment.NewLine);
            sb.Append(tab4).Append("SpineException.ExceptionLog(\"Cannot delete " + tabName + ".\",ex, myType, SpineException.SpineExceptionType.DataAccessLayer);").Append(Environment.NewLine);
            sb.Append(tab4).Append("return -1;").Append(Environment.NewLine);
            sb.Append(tab3).Append("}").Append(Environment.NewLine);
            sb.Append(tab2).Append("}").Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
        }

        /// <summary>
        /// Maps a SQL type name to an OleDbType member name for the emitted Parameters.Add calls.
        /// Any name not listed, such as varchar or decimal, falls back to VarChar.
        /// </summary>
        private string GetSQLDataType(string fieldType)
        {
            string rtnType = "";
            switch (fieldType)
            {
                // bit is bound as TinyInt, the same as tinyint, which matches the byte conversion
                // GetCSharpConverter emits for bit.
                case "bit": rtnType = "TinyInt";
                    break;
                case "int": rtnType = "Integer";
                    break;
                case "money": rtnType = "Decimal";
                    break;
                case "nvarchar": rtnType = "VarChar";
                    break;
                case "tinyint": rtnType = "TinyInt";
                    break;
                case "datetime": rtnType = "DBDate";
                    break;
                default: rtnType = "VarChar";
                    break;
            }
            return rtnType;
        }

        /// <summary>
        /// Builds the right-hand side of a generated assignment that reads column fieldName from
        /// dr, including the closing semicolon. Numeric types go through dr[...] + "" and
        /// Conversion.Val: a DBNull value concatenates to an empty string, which Val turns into 0.
        /// Types not listed return an empty string.
        /// </summary>
        private string GetCSharpConverter(string fieldType, string fieldName)
        {
            string rtnType = "";
            switch (fieldType)
            {
                // Val returns a double, so the emitted code converts it with Convert.ToByte for
                // bit and tinyint and Convert.ToInt32 for int. A stored 7 becomes "7", then 7.0,
                // then 7.
                case "bit": rtnType = "Convert.ToByte(Conversion.Val(dr[\"" + fieldName + "\"] + \"\"));";
                    break;
                case "int": rtnType = "Convert.ToInt32(Conversion.Val(dr[\"" + fieldName + "\"] + \"\"));";
                    break;
                // money keeps Val's double result with no further conversion.
                case "money": rtnType = "Conversion.Val(dr[\"" + fieldName + "\"] + \"\");";
                    break;
                // nvarchar is read as text, and a DBNull column becomes an empty string through
                // the concatenation.
                case "nvarchar": rtnType = "Convert.ToString(dr[\"" + fieldName + "\"] + \"\");";
                    break;
                case "tinyint": rtnType = "Convert.ToByte(Conversion.Val(dr[\"" + fieldName + "\"] + \"\"));";
                    break;
                // A DBNull datetime is replaced with null before conversion. Convert.ToDateTime of
                // a null object gives DateTime.MinValue, so null dates read as that value.
                case "datetime": rtnType = "Convert.ToDateTime(dr[\"" + fieldName + "\"] == DBNull.Value ? null: dr[\"" + fieldName + "\"]);";
                    break;
            }
            return rtnType;
        }

        /// <summary>
        /// Maps a SQL type name to the C# type written in the IMaster type argument and the GetItem
        /// parameter. Unknown names give dynamic.
        /// </summary>
        private string GetCSharpReturnType(string fieldType)
        {
            string rtnType = "";
            switch (fieldType)
            {
                case "bit": rtnType = "bool";
                    break;
                case "int": rtnType = "int";
                    break;
                case "money": rtnType = "decimal";
                    break;
                case "nvarchar": rtnType = "string";
                    break;
                case "tinyint": rtnType = "byte";
                    break;
                case "datetime": rtnType = "DateTime";
                    break;
                default: rtnType = "dynamic";
                    break;
            }
            return rtnType;
        }

    }
}
