/*
 * Generates the C# source text of a business-logic manager class from a MasterCreator description
 * and returns it as one string. GenerateBLL first copies names from the description into instance
 * fields. It then appends the output of each private builder in a fixed order: using directives,
 * fields, constructor, both Save methods, GetList, GetItem, Delete, ValidateData, FieldCaption and
 * AddLog. The builders read those instance fields rather than taking parameters, so their text is
 * right only after GenerateBLL has set them, and a reused instance keeps the last call's names. In
 * the emitted code, Save runs ValidateData, ValidateData uses FieldCaption, and Save and Delete
 * record actions through AddLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DraroTro.BO.DesignFirst;

namespace DraroTro.BLL.DesignFirst
{
    public class BLLCreator
    {
        /// <summary>
        /// Indentation levels for the emitted text: tab1 for the class braces, tab2 for member
        /// declarations, and each further level for one more nested block.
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
        /// <summary>
        /// Per-call state written by GenerateBLL and read by the builders; each value stays from
        /// the previous call until GenerateBLL overwrites it.
        /// </summary>
        string TabName = "";
        string BoClassName = "";
        string BLLClassName = "";
        string DALClassName = "";
        string MYNAMESPACE = "";
        string MODULENAME = "";
        string primaryField = "";
        /// <summary>
        /// This will generate a .NET BLL from Master Finish information.
        /// </summary>
        public string GenerateBLL(MasterCreator objMasterCreator)
        {
            StringBuilder sb = new StringBuilder();
            // Initiate global values used for class building
            TabName = objMasterCreator.TabName;
            BoClassName = objMasterCreator.BoClassName;
            BLLClassName = objMasterCreator.BLLClassName;
            DALClassName = objMasterCreator.DALClassName;
            // For example, BLLNameSpace "Shop.BLL" and BLLClassName "ItemManager" give
            // "Shop.BLL.ItemManager". The generated catch blocks pass this to Type.GetType when
            // logging exceptions.
            MYNAMESPACE = objMasterCreator.BLLNameSpace + "." + objMasterCreator.BLLClassName;
            // TabName "Item" gives "Item Master", which is emitted as the generated class's public
            // static MODULENAME.
            MODULENAME = objMasterCreator.TabName + " Master";
            // The key is the first property whose DBConstraint is "P". It is null when the
            // property list is null or no entry matches. The name is spliced into the generated
            // Save, which reads the key before saving.
            primaryField = objMasterCreator.lstMasterProperty?.Where(x => x.DBConstraint == "P")?.FirstOrDefault()?.FieldName;

            // Build source related to bll
            sb.Append(NamespaceBuilder(objMasterCreator)).ToString();
            sb.Append(System.Environment.NewLine);

            // The namespace line uses the BLL namespace alone, while MYNAMESPACE also carries the
            // class name.
            sb.AppendLine("namespace " + objMasterCreator.BLLNameSpace);
            sb.AppendLine("{");
            sb.Append(tab1);
            // The generated class implements IManager with the BO class as item type and int as
            // key type, which matches the generated GetItem(int Id).
            sb.AppendLine("public class " + BLLClassName + " : IManager<" + BoClassName + ", int>");
            sb.Append(tab1);
            sb.AppendLine("{");
            // Builder order only sets the member order in the output; C# does not need members
            // declared before use, so the order affects layout, not compilation.
            sb.Append(ObjectsBuilder()).ToString();
            sb.Append(ConstructorBuilder()).ToString();
            sb.Append(SaveBuilder()).ToString();
            sb.Append(OverloadSaveBuilder()).ToString();
            sb.Append(GetListBuilder()).ToString();
            sb.Append(GetItemBuilder()).ToString();
            sb.Append(DeleteBuilder()).ToString();
            sb.Append(ValidateBuilder(objMasterCreator)).ToString();
            sb.Append(FieldCaptionBuilder()).ToString();
            sb.Append(LogBuilder()).ToString();
            sb.Append(tab1);
            sb.AppendLine("}");
            sb.AppendLine("}");

            return sb.ToString();
        }
        /// <summary>
        /// Emits fixed using directives for the helpers the generated members call (validation,
        /// logging, page fields, data access). It then adds the BO and DAL namespaces from the
        /// description, so the class can name BoClassName and DALClassName unqualified.
        /// </summary>
        private string NamespaceBuilder(MasterCreator objMasterCreator)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("using System;");
            sb.AppendLine("using System.Collections.Generic;");
            sb.AppendLine("using System.Linq;");
            sb.AppendLine("using System.Text;");
            sb.AppendLine("using SpineCommonLib;");
            sb.AppendLine("using SpineCommonLib.Interface;");
            sb.AppendLine("using SpineDBHelper;");
            sb.AppendLine("using SoldaFen.BO;");
            sb.AppendLine("using SoldaFen.BLL;");
            sb.AppendLine("using SoldaFen.DAL;");

            sb.AppendLine("using " + objMasterCreator.BoNameSpace + ";");
            sb.AppendLine("using " + objMasterCreator.DALNameSpace + ";");
            return sb.ToString();
        }
        /// <summary>
        /// Emits the generated class's fields. The DAL object starts null and is set in the
        /// generated constructor. ErrorMsg and retVal are instance fields shared by Save, Delete
        /// and ValidateData, so values from one call remain on the manager for the next.
        /// </summary>
        private string ObjectsBuilder()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(tab2);
            sb.AppendLine("private " + DALClassName + " obj" + DALClassName + " = null;");
            sb.Append(tab2);
            sb.AppendLine("private DalriTra objDalriTra = null;");
            sb.Append(tab2);
            // Escaped quotes make the emitted line a string constant, e.g. private const string
            // MYNAMESPACE = "Shop.BLL.ItemManager";
            sb.AppendLine("private const string MYNAMESPACE = " + "\"" + MYNAMESPACE + "\"" + ";");
            sb.Append(tab2);
            sb.AppendLine("public static string MODULENAME = " + "\"" + MODULENAME + "\"" + ";");
            sb.Append(tab2);
            sb.AppendLine("private string ErrorMsg = string.Empty;");
            sb.Append(tab2);
            sb.AppendLine("private int retVal = 0;");
            sb.Append(tab2);
            sb.AppendLine("private string mCompanyCode = string.Empty;");
            sb.Append(System.Environment.NewLine);

            return sb.ToString();
        }
        /// <summary>
        /// The generated constructor stores the connection context and decrypts its CompanyCode
        /// into mCompanyCode. That step must come before the DAL is created, because the DAL
        /// constructor receives the decrypted code. AddLog later reuses mCompanyCode for the page
        /// lookup.
        /// </summary>
        private string ConstructorBuilder()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(tab2);
            sb.AppendLine("public " + BLLClassName + "(DalriTra objDalriTra)");
            sb.Append(tab2);
            sb.AppendLine("{");
            sb.Append(tab3);
            sb.AppendLine("this.objDalriTra = objDalriTra;");
            sb.Append(tab3);
            sb.AppendLine("mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);");
            sb.Append(tab3);
            sb.AppendLine("obj" + DALClassName + " = new " + DALClassName + "(mCompanyCode, objDalriTra);");
            sb.Append(tab2);
            sb.AppendLine("}");
            sb.Append(System.Environment.NewLine);
            return sb.ToString();
        }
        /// <summary>
        /// The generated Save returns an empty string on success and a message otherwise. It
        /// validates first, and only then calls the DAL. A retVal of 1 or more counts as success
        /// and is logged. Otherwise it returns the validation text left in ErrorMsg, or the
        /// SaveError resource when ErrorMsg is empty. Exceptions are logged and also return
        /// SaveError.
        /// </summary>
        private string SaveBuilder()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(tab2);
            sb.AppendLine("public string Save(" + BoClassName + " obj, List<PageField> lstPageField)");
            sb.Append(tab2);
            sb.AppendLine("{");
            sb.Append(tab3);
            sb.AppendLine("try");
            sb.Append(tab3);
            sb.AppendLine("{");
            sb.Append(tab4);
            sb.AppendLine("int id = 0;");
            sb.Append(tab4);
            sb.AppendLine("if (ValidateData(obj, lstPageField))");
            sb.Append(tab4);
            sb.AppendLine("{");
            sb.Append(tab5);
            // Read before the DAL call so the value reflects the record as submitted: a key of 0
            // logs ADD, and any other value logs EDIT.
            sb.AppendLine("id = obj." + primaryField + ";");
            sb.Append(tab5);
            sb.AppendLine("retVal = obj" + DALClassName + ".Save(obj);");
            sb.Append(tab4);
            sb.AppendLine("}");
            sb.Append(tab4);
            sb.AppendLine("if (retVal >= 1)");
            sb.Append(tab4);
            sb.AppendLine("{");
            sb.Append(tab5);
            sb.AppendLine("AddLog((id == 0 ? UserLog.UserLogMode.ADD : UserLog.UserLogMode.EDIT),obj);");
            sb.Append(tab5);
            sb.AppendLine("return string.Empty;");
            sb.Append(tab4);
            sb.AppendLine("}");
            sb.Append(tab4);
            sb.AppendLine("else");
            sb.Append(tab4);
            sb.AppendLine("{");
            sb.Append(tab5);
            sb.AppendLine("if (ErrorMsg == string.Empty)");
            sb.Append(tab5);
            sb.AppendLine("{ return SpineCommonLib.Properties.Resources.SaveError; }");
            sb.Append(tab5);
            sb.AppendLine("else");
            sb.Append(tab5);
            sb.AppendLine("{ return ErrorMsg; }");
            sb.Append(tab4);
            sb.AppendLine("}");
            sb.Append(tab3);
            sb.AppendLine("}");
            sb.Append(tab3);
            sb.AppendLine("catch (Exception ex)");
            sb.Append(tab3);
            sb.AppendLine("{");
            sb.Append(tab4);
            sb.AppendLine("Type myType = Type.GetType(MYNAMESPACE);");
            sb.Append(tab4);
            // With TabName "Item" the emitted log message is "Cannot save Item master.".
            sb.AppendLine("SpineException.ExceptionLog(" + "\""+ "Cannot save " + TabName+ " master." + "\"" + ",");
            sb.Append(tab5);
            sb.AppendLine("ex, myType, SpineException.SpineExceptionType.BusinessLogic);");
            sb.Append(tab4);
            sb.AppendLine("return SpineCommonLib.Properties.Resources.SaveError;");
            sb.Append(tab3);
            sb.AppendLine("}");
            sb.Append(tab2);
            sb.AppendLine("}");
            sb.Append(System.Environment.NewLine);
            return sb.ToString();
        }
        /// <summary>
        /// The one-argument overload passes null for the page fields, which makes the generated
        /// ValidateData load the page field list for TabName itself.
        /// </summary>
        private string OverloadSaveBuilder()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(tab2);
            sb.AppendLine("public string Save(" + BoClassName + " obj)");
            sb.Append(tab2);
            sb.AppendLine("{");
            sb.Append(tab3);
            sb.AppendLine("return Save(obj, null);");
            sb.Append(tab2);
            sb.AppendLine("}");
            sb.Append(System.Environment.NewLine);
            return sb.ToString();
        }
        /// <summary>
        /// The generated GetList only forwards to the DAL. On an exception it logs and returns
        /// null, so callers of the generated code must treat null as failure.
        /// </summary>
        private string GetListBuilder()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(tab2);
            sb.AppendLine("public List<" + BoClassName + "> GetList()");
            sb.Append(tab2);
            sb.AppendLine("{");
            sb.Append(tab3);
            sb.AppendLine("try");
            sb.Append(tab3);
            sb.AppendLine("{");
            sb.Append(tab4);
            sb.AppendLine("return obj" + DALClassName + ".GetList();");
            sb.Append(tab3);
            sb.AppendLine("}");
            sb.Append(tab3);
            sb.AppendLine("catch (Exception ex)");
            sb.Append(tab3);
            sb.AppendLine("{");
            sb.Append(tab4);
            sb.AppendLine("Type myType = Type.GetType(MYNAMESPACE);");
            sb.Append(tab4);
            sb.AppendLine("SpineException.ExceptionLog(" + "\"" + "Cannot fetch " + TabName + " list." + "\"" + ",");
            sb.Append(tab5);
            sb.AppendLine("ex, myType, SpineException.SpineExceptionType.BusinessLogic);");
            sb.Append(tab4);
            sb.AppendLine("return null;");
            sb.Append(tab3);
            sb.AppendLine("}");
            sb.Append(tab2);
            sb.AppendLine("}");
            sb.Append(System.Environment.NewLine);
            return sb.ToString();
        }
        /// <summary>
        /// Same shape as GetList: forwards the id to the DAL's GetItem, and logs and returns null
        /// on an exception.
        /// </summary>
        private string GetItemBuilder()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(tab2);
            sb.AppendLine("public " + BoClassName + " GetItem(int Id)");
            sb.Append(tab2);
            sb.AppendLine("{");
            sb.Append(tab3);
            sb.AppendLine("try");
            sb.Append(tab3);
            sb.AppendLine("{");
            sb.Append(tab4);
            sb.AppendLine("return obj" + DALClassName + ".GetItem(Id);");
            sb.Append(tab3);
            sb.AppendLine("}");
            sb.Append(tab3);
            sb.AppendLine("catch (Exception ex)");
            sb.Append(tab3);
            sb.AppendLine("{");
            sb.Append(tab4);
            sb.AppendLine("Type myType = Type.GetType(MYNAMESPACE);");
            sb.Append(tab4);
            sb.AppendLine("SpineException.ExceptionLog(" + "\"" + "Cannot fetch " + TabName + " record." + "\"" + ",");
            sb.Append(tab5);
            sb.AppendLine("ex, myType, SpineException.SpineExceptionType.BusinessLogic);");
            sb.Append(tab4);
            sb.AppendLine("return null;");
            sb.Append(tab3);
            sb.AppendLine("}");
            sb.Append(tab2);
            sb.AppendLine("}");
            sb.Append(System.Environment.NewLine);
            return sb.ToString();
        }
        /// <summary>
        /// The generated Delete runs no validation. A DAL result of 1 or more logs DELETE and
        /// returns an empty string. A lower result returns DeleteRefError, while an exception
        /// returns DeleteError, so callers can tell a refused delete from a failed one.
        /// </summary>
        private string DeleteBuilder()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(tab2);
            sb.AppendLine("public string Delete(" + BoClassName + " obj)");
            sb.Append(tab2);
            sb.AppendLine("{");
            sb.Append(tab3);
            sb.AppendLine("try");
            sb.Append(tab3);
            sb.AppendLine("{");
            sb.Append(tab4);
            sb.AppendLine("retVal = obj" + DALClassName + ".Delete(obj);");
            sb.Append(tab4);
            sb.AppendLine("if (retVal >= 1)");
            sb.Append(tab4);
            sb.AppendLine("{");
            sb.Append(tab5);
            sb.AppendLine("AddLog(UserLog.UserLogMode.DELETE,obj);");
            sb.Append(tab5);
            sb.AppendLine("return string.Empty;");
            sb.Append(tab4);
            sb.AppendLine("}");
            sb.Append(tab4);
            sb.AppendLine("else");
            sb.Append(tab4);
            sb.AppendLine("{ return SpineCommonLib.Properties.Resources.DeleteRefError; }");
            sb.Append(tab3);
            sb.AppendLine("}");
            sb.Append(tab3);
            sb.AppendLine("catch (Exception ex)");
            sb.Append(tab3);
            sb.AppendLine("{");
            sb.Append(tab4);
            sb.AppendLine("Type myType = Type.GetType(MYNAMESPACE);");
            sb.Append(tab4);
            sb.AppendLine("SpineException.ExceptionLog(" + "\"" + "Cannot delete " + TabName + " master." + "\"" + ",");
            sb.Append(tab5);
            sb.AppendLine("ex, myType, SpineException.SpineExceptionType.BusinessLogic);");
            sb.Append(tab4);
            sb.AppendLine("return SpineCommonLib.Properties.Resources.DeleteError;");
            sb.Append(tab3);
            sb.AppendLine("}");
            sb.Append(tab2);
            sb.AppendLine("}");
            sb.Append(System.Environment.NewLine);
            return sb.ToString();
        }
        /// <summary>
        /// Emits AddLog, whose parameter is named "obj" plus the BO class name, e.g. objItem. It
        /// fills a UserLog with the context's user id as a byte, the current time, the module id
        /// looked up for TabName, and the action code. It returns true only when
        /// UserLogManager.Save returns an empty string.
        /// </summary>
        private string LogBuilder()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(tab2);
            sb.AppendLine("private bool AddLog(UserLog.UserLogMode pAction, " +BoClassName + " obj" + BoClassName + ")");
            sb.Append(tab2);
            sb.AppendLine("{");
            sb.Append(tab3);
            sb.AppendLine("UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);");
            sb.Append(tab3);
            sb.AppendLine("string ModuleId = objUserPageDB.GetPageHeader(\"" + TabName + "\");");
            sb.Append(tab3);
            sb.AppendLine("UserLog objUserLog = new UserLog();");
            sb.Append(System.Environment.NewLine);
            sb.Append(tab3);
            sb.AppendLine("objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);");
            sb.Append(tab3);
            sb.AppendLine("objUserLog.EntryTime = DateTime.Now;");
            sb.Append(tab3);
            sb.AppendLine("objUserLog.ModuleId = ModuleId;");
            sb.Append(tab3);
            sb.AppendLine("objUserLog.ActionId = (byte)pAction;");
            sb.Append(System.Environment.NewLine);
            sb.Append(tab3);
            // The $ and braces are emitted as plain text, so interpolation happens in the
            // generated code at run time; module id "M01" gives "M01 new record added ". IMPORT
            // shares the ADD text, and any other mode leaves Remarks unset.
            sb.AppendLine("if (pAction == UserLog.UserLogMode.ADD || pAction == UserLog.UserLogMode.IMPORT)");
            sb.Append(tab3);
            sb.Append("{");
            sb.Append("objUserLog.Remarks = $");
            sb.Append("\"{objUserLog.ModuleId} new record added \"; ");
            sb.AppendLine("}");
            sb.Append(tab3);
            sb.AppendLine("else if (pAction == UserLog.UserLogMode.EDIT)");
            sb.Append(tab3);
            sb.Append("{");
            sb.Append("objUserLog.Remarks = $");
            sb.Append("\"{objUserLog.ModuleId} new record edited \";");
            sb.AppendLine("}");
            sb.Append(tab3);
            sb.AppendLine("else if (pAction == UserLog.UserLogMode.DELETE)");
            sb.Append(tab3);
            sb.Append("{");
            sb.Append("objUserLog.Remarks = $");
            sb.Append("\"{objUserLog.ModuleId} new record deleted \";");
            sb.AppendLine("}");
            sb.Append(tab3);
            sb.AppendLine("else if (pAction == UserLog.UserLogMode.VIEW)");
            sb.Append(tab3);
            sb.Append("{");
            sb.Append("objUserLog.Remarks = $");
            sb.Append("\"{objUserLog.ModuleId} new record viewed \";");
            sb.AppendLine("}");
            sb.Append(System.Environment.NewLine);

            sb.Append(tab3);
            sb.AppendLine("UserLogManager objUserLogManager = new UserLogManager(objDalriTra);");
            sb.Append(tab3);
            sb.AppendLine("if (objUserLogManager.Save(objUserLog) == string.Empty)");
            sb.Append(tab3);
            sb.AppendLine("{ return true; }");
            sb.Append(tab3);
            sb.AppendLine("else");
            sb.Append(tab3);
            sb.AppendLine("{ return false; }");
            sb.Append(tab2);
            sb.AppendLine("}");
            sb.Append(System.Environment.NewLine);
            return sb.ToString();
        }
        /// <summary>
        /// Emits ValidateData in two stages. First comes an if/else-if chain, fixed at generation
        /// time, over the non-key properties. Then, only when that chain passed, a run-time pass
        /// checks page fields flagged mandatory that the chain did not already cover.
        /// </summary>
        private string ValidateBuilder(MasterCreator objMasterCreator)
        {
            StringBuilder sb = new StringBuilder();
            // Collects the names of properties marked Mandatory during the loop. They are emitted
            // later as lstAlreadyValidated so the run-time pass skips them.
            List<string> mandatoryFields = new List<string>();
            sb.Append(tab2);
            sb.AppendLine("private bool ValidateData(" + BoClassName + " obj, List<PageField> lstPageField)");
            sb.Append(tab2);
            sb.AppendLine("{");
            sb.Append(tab3);
            sb.AppendLine("try");
            sb.Append(tab3);
            sb.AppendLine("{");
            sb.Append(tab4);
            sb.AppendLine("bool isValid = true;");
            sb.Append(tab4);
            // A null page field list, as passed by the one-argument Save, is loaded for TabName.
            // FieldCaption and the user-defined mandatory pass both need this list.
            sb.AppendLine("if (lstPageField == null)");
            sb.Append(tab4);
            sb.AppendLine("{");
            sb.Append(tab5);
            sb.AppendLine("PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);");
            sb.Append(tab5);
            sb.AppendLine("lstPageField = objPageFieldManager.GetList(" + "\"" + TabName + "\"" + ");");
            sb.Append(tab4);
            sb.AppendLine("}");
            sb.Append(System.Environment.NewLine);
            int rCount = 0;
            // The key property is left out of the field checks. rCount counts the checks emitted
            // so far.
            foreach (var row in objMasterCreator.lstMasterProperty?.Where(x=> x.DBConstraint != "P"))
            {
                if (row.Mandatory)
                {
                    mandatoryFields.Add(row.FieldName);
                }
                // A validation deal with the length and specialchar check on character.
                // Whereas integer and doubles are been check the max and min values assigned
                string condition = rCount == 0 ? "if" : "else if";
                // rCount makes the first check an if and every later one an else if. The generated
                // chain therefore stops at the first failing field, and ErrorMsg describes only
                // that field. Each flag is written as the literal true or false for a named
                // argument.
                string ma = row.Mandatory ? "true" : "false";
                string sp = row.CheckSpecialChar ? "true" : "false";
                string cl = row.CheckLength ? "true" : "false";
                // scharType ends in a comma because it sits between the SpecialChr and chklength
                // arguments, and it is empty when no type is set. minL and maxL start with a comma
                // so they add optional named arguments. For example, CheckLength true, MinLength
                // "1" and MaxLength "50" emit "chkRange: true , from_Val: 1  , to_Val: 50 ) ==
                // false)".
                string scharType = string.IsNullOrEmpty(row.SpecialCharType) ? "": "specialcharType: Validate.SpecialChar." + row.SpecialCharType + ",";
                string minL = string.IsNullOrEmpty(row.MinLength) ? "" : ", from_Val: " + row.MinLength;
                string maxL = string.IsNullOrEmpty(row.MaxLength) ? "" : ", to_Val: " + row.MaxLength;
                sb.Append(tab4);
                // Type names are compared lower-cased, so "NVARCHAR" also matches. int and tinyint
                // share InputInteger, money uses InputDouble, and datetime only checks isRequired.
                if (row.FieldType.ToLower() == "nvarchar")
                {
                    // FieldSize must convert to an integer for length_Val. Field Name, mandatory,
                    // without special-char check, with length check and size 50 emits: if
                    // (Validate.InputString(obj.Name, ref ErrorMsg, isRequired: true, SpecialChr:
                    // false, chklength: true, length_Val: 50) == false)
                    sb.Append(condition + " (Validate.InputString(obj." + row.FieldName + ", ref ErrorMsg, isRequired: " + ma + ", SpecialChr: " + sp + ", " 
                        + scharType +
                        string.Format("chklength: {0}, length_Val: {1}) == false)",cl, Convert.ToInt32(row.FieldSize)));
                }
                else if(row.FieldType.ToLower() == "int" || row.FieldType.ToLower() == "tinyint")
                {
                    sb.Append(condition + " (Validate.InputInteger(obj." + row.FieldName + ", ref ErrorMsg, isRequired: " + ma + ", chkRange: " + cl + " " + minL + "  " + maxL + " ) == false)");
                }
                else if (row.FieldType.ToLower() == "money")
                {
                    sb.Append(condition + " (Validate.InputDouble(obj." + row.FieldName + ", ref ErrorMsg, isRequired: " + ma + ", chkRange: " + cl + "  " + minL + "  " + maxL + " ) == false)");
                }
                else if (row.FieldType.ToLower() == "datetime")
                {
                    sb.Append(condition + " (Validate.InputDate(obj." + row.FieldName + ", ref ErrorMsg, isRequired: " + ma + " ) == false)");
                }
                sb.Append(System.Environment.NewLine);
                sb.Append(tab4);
                sb.AppendLine("{");
                sb.Append(tab5);
                sb.AppendLine("isValid = false;");
                sb.Append(tab5);
                // On failure, the field's caption from the page field list is put in front of the
                // message that Validate left in ErrorMsg.
                sb.AppendLine("ErrorMsg = FieldCaption(lstPageField, " + "\"" + row.FieldName + "\"" + ") + ErrorMsg;");
                sb.Append(tab4);
                sb.AppendLine("}");
                rCount++;
            }
            sb.Append(System.Environment.NewLine);
            sb.Append(System.Environment.NewLine);
            sb.Append(tab4);
            sb.AppendLine("if (isValid)");
            sb.Append(tab4);
            sb.AppendLine("{");
            sb.Append(tab5);
            // The list initializer is filled at generation time with the mandatory names. The
            // helper's single quotes are replaced with double quotes so each name becomes a C#
            // string literal.
            sb.Append("List<string> lstAlreadyValidated = new List<string>() ");
            sb.Append("{");
            sb.Append(SpineCommonLib.CsharpHelper.ConvertToSingleQuoteString(mandatoryFields).Replace("'","\""));
            sb.AppendLine("};");
            sb.Append(tab5);
            // Picks page fields flagged mandatory (IsMendatory == 1) whose names were not already
            // checked by the chain above.
            sb.AppendLine("var lstAdditionalMandFields = lstPageField.Where(a => a.IsMendatory == 1 && lstAlreadyValidated.Exists(b => b.Equals(a.FieldName)) == false).ToList();");
            sb.Append(tab5);
            sb.AppendLine("if (lstAdditionalMandFields != null)");
            sb.Append(tab5);
            sb.AppendLine("{");
            sb.Append(tab6);
            sb.AppendLine("foreach (var mandatoryFields in lstAdditionalMandFields)");
            sb.Append(tab6);
            sb.AppendLine("{");
            sb.Append(tab7);
            // Reflection finds the BO property named by the page field. Page fields with no
            // matching property are skipped. The loop breaks at the first failure, so ErrorMsg
            // holds that field's message.
            sb.AppendLine("Type myType = obj.GetType().GetProperty(mandatoryFields.FieldName)?.PropertyType;");
            sb.Append(tab7);
            sb.AppendLine("if (myType != null)");
            sb.Append(tab7);
            sb.AppendLine("{");
            sb.Append(tab8);
            sb.AppendLine("object value = obj.GetType().GetProperty(mandatoryFields.FieldName).GetValue(obj);");
            sb.Append(tab8);
            sb.AppendLine("isValid = Validate.UserDefinedMandatory(mandatoryFields.FieldCaption, myType, value, ref ErrorMsg);");
            sb.Append(tab8);
            sb.AppendLine("if (isValid == false)");
            sb.Append(tab8);
            sb.AppendLine("{ break; }");
            sb.Append(tab7);
            sb.AppendLine("}");
            sb.Append(tab6);
            sb.AppendLine("}");
            sb.Append(tab5);
            sb.AppendLine("}");
            sb.Append(tab4);
            sb.AppendLine("}");
            sb.Append(tab4);
            sb.AppendLine("return isValid;");
            sb.Append(tab3);
            sb.AppendLine("}");
            sb.Append(tab3);
            sb.AppendLine("catch (Exception ex)");
            sb.Append(tab3);
            sb.AppendLine("{");
            sb.Append(tab4);
            sb.AppendLine("Type myType = Type.GetType(MYNAMESPACE);");
            sb.Append(tab4);
            sb.AppendLine("SpineException.ExceptionLog(" + "\"" + "Validation failed for " + TabName + " master." + "\"" + ",");
            sb.Append(tab5);
            sb.AppendLine("ex, myType, SpineException.SpineExceptionType.BusinessLogic);");
            sb.Append(tab4);
            // A validation exception is logged and turned into a false result with this fixed
            // message, so the generated Save skips the DAL call.
            sb.AppendLine("ErrorMsg = " + "\"" +" failed to validate!" + "\"" + ";");
            sb.Append(tab4);
            sb.AppendLine("return false;");
            sb.Append(tab3);
            sb.AppendLine("}");
            sb.Append(tab2);
            sb.AppendLine("}");
            sb.Append(System.Environment.NewLine);
            string s = sb.ToString();
            return s;
        }
        /// <summary>
        /// Emits FieldCaption, which returns the caption of the first page field whose name
        /// matches, or null if none does. In ValidateData a null caption concatenated with the
        /// message leaves just the message.
        /// </summary>
        private string FieldCaptionBuilder()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(tab2);
            sb.AppendLine("private string FieldCaption(List<PageField> lstPageField, string FieldName)");
            sb.Append(tab2);
            sb.AppendLine("{");
            sb.Append(tab3);
            sb.AppendLine("return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;");
            sb.Append(tab2);
            sb.AppendLine("}");
            sb.Append(System.Environment.NewLine);

            return sb.ToString();
        }
    }
}
