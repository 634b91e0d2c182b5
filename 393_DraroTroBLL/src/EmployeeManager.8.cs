/*
 * Validates an employee's thirty group slots before they are saved, comparing the incoming record
 * with the stored one. For each slot, it looks up the chosen group id in GroupMultiMast with the
 * IsRetire condition. A matching retired group is rejected unless the employee already held that
 * same id in that slot. Only when no slot fails does it run mandatory-field checks, driven by the
 * "empinfo" page-field metadata, on fields whose KeyInfo is "G". The result is a bool, and the
 * text of the last failure is left in the shared ErrorMsg member for the caller.
 */
#region Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using SpineCommonLib.Interface;
using SpineCommonLib;
using DraroTro.BO;
using DraroTro.DAL;
using SoldaFen.BO;
using SoldaFen.BLL;
#endregion

namespace DraroTro.BLL
{
    #region Class to handle Employee Module Logic
    public partial class EmployeeManager : SpineCommonLib.Interface.IManager<BO.Employee, int>
    {
        /// <summary>
        /// Returns true when the group details may be saved, and false when they may not; on false,
        /// ErrorMsg holds the reason. objEmployeeGroup carries the new values and objEmployeeOld
        /// the stored ones, matched slot by slot. lstPageField may be passed in so that callers
        /// that already loaded the "empinfo" page fields can skip a second load; when it is null,
        /// the method loads them itself.
        /// </summary>
        private bool ValidateGroupDetails(Employee objEmployeeGroup, Employee objEmployeeOld, List<PageField> lstPageField = null)
        {
            // Starts as valid; any failing slot or mandatory check clears it, and nothing later
            // sets it back to true within the retired-group checks.
            bool blnErrorFlag = true;
            // ErrorMsg is instance state shared with callers, so it is reset here to keep a
            // message from an earlier validation from leaking into this result.
            ErrorMsg = "";

            // Page fields are needed both for the captions in the retired messages and for the
            // mandatory-field list at the end, so they must be present before any slot check runs.
            if (lstPageField == null)
            {
                // The page-field manager is built on the same data-access object this manager
                // holds, so the lookup goes through the same data layer.
                PageFieldManager objPageFieldBLL = new PageFieldManager(objDalriTra);
                List<string> lstPageName = new List<string> { "empinfo" };
                lstPageField = objPageFieldBLL.GetList(lstPageName, false);
            }


            // A slot value of 0 means no group is chosen, so the retired lookup is skipped
            // entirely and no database call is made for an empty slot. For a nonzero id, such as
            // 12, the id is converted to the string "12" and checked against
            // GroupMultiMast.GroupMultiId together with the IsRetire condition; a true result
            // marks the group as retired.
            if(objEmployeeGroup.Group1 !=0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group1), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                // A retired group is still allowed when the employee already had it in this slot.
                // For example, with old 12 and new 12 the assignment passes, but with old 7 and
                // new 12, or old 0 and new 12, it fails. The old != 0 test adds nothing here
                // because the new value is already known to be nonzero and equal.
                if (!(objEmployeeOld.Group1 != 0 && objEmployeeGroup.Group1 != 0 && objEmployeeGroup.Group1 == objEmployeeOld.Group1))
                {
                    blnErrorFlag = false;
                    // FieldCaption resolves the display caption for "Group1" from the page fields,
                    // so the message names the slot the way the screen shows it.
                    ErrorMsg = $"{FieldCaption(lstPageField,"Group1")} is Retired";
                }
            }

            // Same retired-group check for slot 2.
            if (objEmployeeGroup.Group2 !=0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group2), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                // This condition omits the old-value-nonzero test that slot 1 has, but it behaves
                // the same. Equality with a nonzero new value already implies the old value is
                // nonzero. Slots 6 to 9 follow this shorter form.
                if (!(objEmployeeGroup.Group2 != 0 && objEmployeeGroup.Group2 == objEmployeeOld.Group2))
                {
                    blnErrorFlag = false;
                    // ErrorMsg is overwritten rather than appended. When several slots fail, only
                    // the message of the highest-numbered failing slot survives.
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group2")} is Retired";
                }
            }

            // Slots 3 through 30 repeat the same pattern, differing only in the property checked
            // and the caption name passed to FieldCaption. The checks run in slot order and none
            // of them stops early.
            if (objEmployeeGroup.Group3 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group3), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group3 != 0 && objEmployeeGroup.Group3 != 0 && objEmployeeGroup.Group3 == objEmployeeOld.Group3))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group3")} is Retired";
                }
            }
            if (objEmployeeGroup.Group4 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group4), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group4 != 0 && objEmployeeGroup.Group4 != 0 && objEmployeeGroup.Group4 == objEmployeeOld.Group4))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group4")} is Retired";
                }
            }
            if (objEmployeeGroup.Group5 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group5), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group5 != 0 && objEmployeeGroup.Group5 != 0 && objEmployeeGroup.Group5 == objEmployeeOld.Group5))
                {
                    blnErrorFlag = false;
                    ErrorMsg =$"{FieldCaption(lstPageField, "Group5")} is Retired";
                }
            }
            if (objEmployeeGroup.Group6 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group6), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeGroup.Group6 != 0 && objEmployeeGroup.Group6 == objEmployeeOld.Group6))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group6")} is Retired";
                }
            }
            if (objEmployeeGroup.Group7 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group7), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeGroup.Group7 != 0 && objEmployeeGroup.Group7 == objEmployeeOld.Group7))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group7")} is Retired";
                }
            }
            if (objEmployeeGroup.Group8 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group8), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeGroup.Group8 != 0 && objEmployeeGroup.Group8 == objEmployeeOld.Group8))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group8")} is Retired";
                }
            }
            if (objEmployeeGroup.Group9 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group9), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeGroup.Group9 != 0 && objEmployeeGroup.Group9 == objEmployeeOld.Group9))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group9")} is Retired";
                }
            }
            // Slot 10 again uses the three-part condition. An unchanged retired group passes, and
            // a newly chosen retired group fails.
            if (objEmployeeGroup.Group10 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group10), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group10 != 0 && objEmployeeGroup.Group10 != 0 && objEmployeeGroup.Group10 == objEmployeeOld.Group10))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group10")} is Retired";
                }
            }
            if (objEmployeeGroup.Group11 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group11), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group11 != 0 && objEmployeeGroup.Group11 != 0 && objEmployeeGroup.Group11 == objEmployeeOld.Group11))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group11")} is Retired";
                }
            }
            if (objEmployeeGroup.Group12 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group12), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group12 != 0 && objEmployeeGroup.Group12 != 0 && objEmployeeGroup.Group12 == objEmployeeOld.Group12))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group12")} is Retired";
                }
            }
            if (objEmployeeGroup.Group13 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group13), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group13 != 0 && objEmployeeGroup.Group13 != 0 && objEmployeeGroup.Group13 == objEmployeeOld.Group13))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group13")} is Retired";
                }
            }
            if (objEmployeeGroup.Group14 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group14), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group14 != 0 && objEmployeeGroup.Group14 != 0 && objEmployeeGroup.Group14 == objEmployeeOld.Group14))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group14")} is Retired";
                }
            }
            if (objEmployeeGroup.Group15 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group15), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group15 != 0 && objEmployeeGroup.Group15 != 0 && objEmployeeGroup.Group15 == objEmployeeOld.Group15))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group15")} is Retired";
                }
            }
            if (objEmployeeGroup.Group16 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group16), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group16 != 0 && objEmployeeGroup.Group16 != 0 && objEmployeeGroup.Group16 == objEmployeeOld.Group16))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group16")} is Retired";
                }
            }
            if (objEmployeeGroup.Group17 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group17), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group17 != 0 && objEmployeeGroup.Group17 != 0 && objEmployeeGroup.Group17 == objEmployeeOld.Group17))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group17")} is Retired";
                }
            }
            if (objEmployeeGroup.Group18 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group18), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group18 != 0 && objEmployeeGroup.Group18 != 0 && objEmployeeGroup.Group18 == objEmployeeOld.Group18))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group18")} is Retired";
                }
            }
            if (objEmployeeGroup.Group19 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group19), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group19 != 0 && objEmployeeGroup.Group19 != 0 && objEmployeeGroup.Group19 == objEmployeeOld.Group19))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group19")} is Retired";
                }
            }
            if (objEmployeeGroup.Group20 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group20), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group20 != 0 && objEmployeeGroup.Group20 != 0 && objEmployeeGroup.Group20 == objEmployeeOld.Group20))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group20")} is Retired";
                }
            }
            if (objEmployeeGroup.Group21 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group21), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group21 != 0 && objEmployeeGroup.Group21 != 0 && objEmployeeGroup.Group21 == objEmployeeOld.Group21))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group21")} is Retired";
                }
            }
            if (objEmployeeGroup.Group22 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group22), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group22 != 0 && objEmployeeGroup.Group22 != 0 && objEmployeeGroup.Group22 == objEmployeeOld.Group22))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group22")} is Retired";
                }
            }
            if (objEmployeeGroup.Group23 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group23), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group23 != 0 && objEmployeeGroup.Group23 != 0 && objEmployeeGroup.Group23 == objEmployeeOld.Group23))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group23")} is Retired";
                }
            }
            if (objEmployeeGroup.Group24 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group24), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group24 != 0 && objEmployeeGroup.Group24 != 0 && objEmployeeGroup.Group24 == objEmployeeOld.Group24))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group24")} is Retired";
                }
            }
            if (objEmployeeGroup.Group25 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group25), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group25 != 0 && objEmployeeGroup.Group25 != 0 && objEmployeeGroup.Group25 == objEmployeeOld.Group25))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group25")} is Retired";
                }
            }
            if (objEmployeeGroup.Group26 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group26), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group26 != 0 && objEmployeeGroup.Group26 != 0 && objEmployeeGroup.Group26 == objEmployeeOld.Group26))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group26")} is Retired";
                }
            }
            if (objEmployeeGroup.Group27 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group27), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group27 != 0 && objEmployeeGroup.Group27 != 0 && objEmployeeGroup.Group27 == objEmployeeOld.Group27))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group27")} is Retired";
                }
            }
            if (objEmployeeGroup.Group28 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group28), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group28 != 0 && objEmployeeGroup.Group28 != 0 && objEmployeeGroup.Group28 == objEmployeeOld.Group28))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group28")} is Retired";
                }
            }
            if (objEmployeeGroup.Group29 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group29), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group29 != 0 && objEmployeeGroup.Group29 != 0 && objEmployeeGroup.Group29 == objEmployeeOld.Group29))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group29")} is Retired";
                }
            }
            // This is the last slot check; after it, blnErrorFlag reflects all thirty slots.
            if (objEmployeeGroup.Group30 != 0 && objEmployeeDB.chkDuplicateFieldValue("GroupMultiMast", "GroupMultiId", Convert.ToString(objEmployeeGroup.Group30), 0, "IsRetire", SpineDBHelper.CalriLorFilters.EmpSettleType.All))
            {
                if (!(objEmployeeOld.Group30 != 0 && objEmployeeGroup.Group30 != 0 && objEmployeeGroup.Group30 == objEmployeeOld.Group30))
                {
                    blnErrorFlag = false;
                    ErrorMsg = $"{FieldCaption(lstPageField, "Group30")} is Retired";
                }
            }
            // The mandatory checks run only when every slot passed, so a retired-group message is
            // never replaced by a mandatory-field message.
            if (blnErrorFlag)
            {
                // Only page fields tagged KeyInfo "G" with IsMendatory equal to 1 are checked, and
                // ordering by FieldId fixes which missing field is reported first. The
                // null-conditional operators leave the list null when no page fields were
                // obtained.
                var lstRestrictUpdate = lstPageField?.Where(x => x.KeyInfo == "G" && x.IsMendatory == 1)?.OrderBy(k => k.FieldId).ToList();
                // With no page-field list there is nothing to enforce, and the method keeps the
                // true result from the slot checks.
                if (lstRestrictUpdate != null)
                {
                    foreach (var item in lstRestrictUpdate)
                    {
                        // The field name from the metadata is resolved by reflection against the
                        // employee object. A name with no matching property yields a null type,
                        // and that field is silently skipped.
                        var fieldType = objEmployeeGroup.GetType().GetProperty(item.FieldName)?.PropertyType;
                        if (fieldType != null)
                        {
                            // The value is read from the new record only; the old record plays no
                            // part in the mandatory check.
                            var value = objEmployeeGroup.GetType().GetProperty(item.FieldName).GetValue(objEmployeeGroup, null);
                            // Every field is passed to the mandatory validator as a string type,
                            // whatever its declared property type, so numeric group ids are judged
                            // by the string-style rule after the adjustment below.
                            fieldType = typeof(string);
                            // Val reads the leading number of the value's text, so an id of 0
                            // gives 0 and the value becomes null, which the validator sees as
                            // empty. For example, Group5 = 0 is treated as missing, while Group5 =
                            // 12 is passed through as 12. Text without a leading number also
                            // evaluates to 0 and is treated as empty.
                            if (Microsoft.VisualBasic.Conversion.Val(value) == 0) value = null;
                            // The validator receives the caption for its message and writes into
                            // ErrorMsg by reference. Its bool result becomes this method's result
                            // for the mandatory stage.
                            blnErrorFlag = Validate.UserDefinedMandatory(item.FieldCaption, fieldType, value, ref ErrorMsg);
                            // Stops at the first missing mandatory field, in FieldId order, so
                            // ErrorMsg names a single field.
                            if (!blnErrorFlag) break;
                        }
                    }
                }
            }


            // True only when no slot newly selects a retired group and no enforced mandatory group
            // field is empty; otherwise it is false, with ErrorMsg describing the last recorded
            // failure.
            return blnErrorFlag;


        }
    }
    #endregion
}
