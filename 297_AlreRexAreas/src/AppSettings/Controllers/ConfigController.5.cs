/*
 * Turns one settings change, given as an AppSetUp with its old and new stored values, into a
 * readable audit sentence, usually shaped "For {module} {remark} has been changed from X to Y".
 * The method first picks a path by DisplayValue and then by SetupType. Depending on the path, it
 * maps stored codes to display text through ViewBag dropdown lists, the sub-process and shift
 * lists from the business layer, or small fixed maps. Some branches replace empty values on the
 * passed object with "blank", so the caller sees that change too. When no branch writes a message,
 * an empty string is returned.
 */
#region Using
using Microsoft.AspNet.SignalR;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using DraroTro.BLL;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Web.Mvc;
using SpineEssData;
using SpineCommonLib;
using SpineDBHelper;
using DocumentFormat.OpenXml.Office2010.Excel;
using System.Web.Hosting;
#endregion


namespace AlreRex.Areas.AppSettings.Controllers
{
    public partial class ConfigController : Controller
    {
        #region Methods

        #region private

        /// <summary>
        /// Returns the log remark for a single setting. Every branch writes only to
        /// strChangeDetailedStatus, and the last assignment made wins.
        /// </summary>
        private string GetRemarkForLog(AppSetUp obj, string ForModule)
        {
            string strChangeDetailedStatus = string.Empty;
            string[] val = null;
            // These are two separate membership tests. SetupType must be some key of DicAppSetup
            // and DisplayValue must be some value, but they do not have to belong to the same
            // entry. Types that fail this test fall through to the SetupType and DisplayValue
            // checks after this block.
            if (DicAppSetup.Keys.Contains(obj.SetupType) && DicAppSetup.Values.Contains(obj.DisplayValue))
            {
                if (obj.DisplayValue == "Process")
                {
                    // This runs before ViewBag.RoundBasic, RoundNetSalary, ColumnList and
                    // PaymentCol are read below. Those lookups depend on the entries being present
                    // by then.
                    FillDropDown_Process();
                    if (obj.SetupType == "RoundBasic")
                    {
                        // The helper's result is split on ',' and both val[0] and val[1] are read.
                        // The returned string must therefore contain a comma between the old text
                        // and the new text, or the index read throws.
                        val = GetSetupOld_NewVal(obj.OldSetupValue, obj.SetupValue, ViewBag.RoundBasic).Split(',');
                        strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, val[0], val[1]);
                    }
                    if (obj.SetupType == "RoundNetSalary")
                    {
                        val = GetSetupOld_NewVal(obj.OldSetupValue, obj.SetupValue, ViewBag.RoundNetSalary).Split(',');
                        strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, val[0], val[1]);
                    }
                    if (obj.SetupType == "UploadExpenseCol")
                    {
                        val = GetSetupOld_NewVal(obj.OldSetupValue, obj.SetupValue, ViewBag.ColumnList).Split(',');
                        strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, val[0], val[1]);
                    }
                    // For a multi-select setting, the message lists which sub-processes were
                    // removed and which were added, rather than showing the two raw value strings.
                    if (obj.SetupType == "SubProcess")
                    {
                        List<string> lstAddedAppSetupValues = null;
                        List<string> lstRemovedAppSetupValues = null;
                        // Null or empty strings become null lists. The set logic below treats a
                        // null old list as "nothing before" and a null new list as "nothing now".
                        List<string> lstOldSetupValue = !string.IsNullOrEmpty(obj.OldSetupValue) ? CsharpHelper.ConvertToListString(obj.OldSetupValue) : null;
                        List<string> lstSetupValue = !string.IsNullOrEmpty(obj.SetupValue) ? CsharpHelper.ConvertToListString(obj.SetupValue) : null;

                        List<SubProcess> Clist = SalaryProcessManager.SubProcessList();
                        /*Removed*/
                        if (lstSetupValue != null)
                        {
                            // Removed means ids in the old list that are not in the new list.
                            // Example: old [1,2,3] and new [2,4] give removed [1,3].
                            lstRemovedAppSetupValues = (lstOldSetupValue)?.Where(x => !lstSetupValue.Any(y => y.Equals(x))).ToList();
                        }
                        else
                        {
                            lstRemovedAppSetupValues = lstOldSetupValue;
                        }
                        // The removed ids are mapped to process names by matching each
                        // SubProcess.Id, as a string, against them. Ids with no matching process
                        // are dropped. If Clist is null, the result is null and nothing is
                        // reported as removed.
                        lstRemovedAppSetupValues = lstRemovedAppSetupValues != null ? (Clist?.Where(x => lstRemovedAppSetupValues.Any(y => y.Equals(Convert.ToString(x.Id)))).Select(z => z.ProcessName).ToList()) : null;

                        /*Added*/
                        if (lstOldSetupValue != null)
                        {
                            // Added is the mirror of removed. With old [1,2,3] and new [2,4],
                            // added is [4].
                            lstAddedAppSetupValues = (lstSetupValue)?.Where(x => !lstOldSetupValue.Any(y => y.Equals(x))).ToList();
                        }
                        else
                        {
                            lstAddedAppSetupValues = lstSetupValue;
                        }
                        lstAddedAppSetupValues = lstAddedAppSetupValues != null ? Clist?.Where(x => lstAddedAppSetupValues.Any(y => y.Equals(Convert.ToString(x.Id)))).Select(z => z.ProcessName).ToList() : null;

                        if (lstRemovedAppSetupValues != null && lstRemovedAppSetupValues.Count > 0)
                        {
                            strChangeDetailedStatus = string.Format("{0} has been removed ", lstRemovedAppSetupValues.ConvertToCommaSeperatedString());
                        }

                        if (lstAddedAppSetupValues != null && lstAddedAppSetupValues.Count > 0)
                        {
                            // When something was also removed, the removed text gets "and"
                            // appended before the added names. The removed text already ends in a
                            // space, so this yields "A, C has been removed and D has been added".
                            strChangeDetailedStatus = string.Format("{0} {1} has been added", lstRemovedAppSetupValues != null && lstRemovedAppSetupValues.Count > 0 ? strChangeDetailedStatus + "and" : "", lstAddedAppSetupValues.ConvertToCommaSeperatedString());
                        }
                        // This is applied even when both lists are empty. In that case the result
                        // is "For {module} {remark} " with nothing after the remark.
                        strChangeDetailedStatus = string.Format("For {0} {1} {2}", ForModule, obj.SetupRemark, strChangeDetailedStatus);
                    }
                    if (obj.SetupType == "PaymentCol")
                    {
                        val = GetSetupOld_NewVal(obj.OldSetupValue, obj.SetupValue, ViewBag.PaymentCol).Split(',');
                        strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, val[0], val[1]);
                    }
                    if (obj.SetupType == "SetDefProcessDate")
                    {
                        // Empty dates are shown as "blank". The values are written back onto obj,
                        // so the caller's object changes too.
                        if (string.IsNullOrWhiteSpace(obj.SetupValue))
                        {
                            obj.SetupValue = "blank";
                        }
                        if (string.IsNullOrWhiteSpace(obj.OldSetupValue))
                        {
                            obj.OldSetupValue = "blank";
                        }
                        // Any '+' characters are stripped from the remark for this setting only.
                        strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark.Replace("+", "").Trim(), obj.OldSetupValue, obj.SetupValue);
                    }
                }

                else if (obj.DisplayValue == "Form16")
                {
                    // This is called before ViewBag.HRAExemption and ViewBag.TanFields are read in
                    // this branch.
                    FillDropDown_Form16();
                    // This block runs for any Form16 setting whenever the HRAExemption list
                    // exists, not only for an HRA setting.
                    if (ViewBag.HRAExemption != null)
                    {
                        string oldText = string.Empty;
                        string newText = string.Empty;
                        // The loop stops as soon as display texts for both the old and new values
                        // have been found. If either value is missing from the list, no message is
                        // set here.
                        foreach (dynamic item in (IEnumerable)ViewBag.HRAExemption)
                        {
                            if (item.Value == obj.OldSetupValue)
                            {
                                oldText = item.Text;
                            }
                            if (item.Value == obj.SetupValue)
                            {
                                newText = item.Text;
                            }
                            if (!string.IsNullOrEmpty(oldText) && !string.IsNullOrEmpty(newText))
                            {
                                strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, oldText, newText);
                                break;
                            }
                        }
                    }
                    // Only the EmpTANForm16Field setting goes on to the TAN field lookup. Its
                    // message overwrites any text set by the HRA loop above.
                    bool AddField = obj.SetupType == nameof(GeneralConfiguration.EmpTANForm16Field);
                    if (AddField && ViewBag.TanFields != null)
                    {
                        string oldText = string.Empty;
                        string newText = string.Empty;
                        foreach (dynamic item in (IEnumerable)ViewBag.TanFields)
                        {
                            if (item.Value == obj.OldSetupValue)
                            {
                                oldText = item.Text;
                            }
                            if (item.Value == obj.SetupValue)
                            {
                                newText = item.Text;
                            }
                            // An old or new value that is empty or "0" is shown as "blank". This
                            // is checked on every pass, so when both values are empty or "0" the
                            // loop breaks on the first item. If the list is empty, no message is
                            // produced.
                            if (string.IsNullOrWhiteSpace(obj.OldSetupValue) || obj.OldSetupValue == "0")
                            {
                                oldText = "blank";
                            }
                            if (string.IsNullOrWhiteSpace(obj.SetupValue) || obj.SetupValue == "0")
                            {
                                newText = "blank";
                            }
                            if (!string.IsNullOrEmpty(oldText) && !string.IsNullOrEmpty(newText))
                            {
                                strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, oldText, newText);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // The stored values "1", "2" and "0" map to fixed labels. Any other value
                    // leaves the label empty, giving "from  to ..." in the message.
                    if (obj.SetupType == "EmpCodePrefixSett" && obj.DisplayValue == "Masters")
                    {
                        string strVal = string.Empty, strOldVal = string.Empty;
                        if (obj.SetupValue == "1")
                        {
                            strVal = "As Employee Name";
                        }
                        else if (obj.SetupValue == "2")
                        {
                            strVal = "As Company Alias";
                        }
                        else if (obj.SetupValue == "0")
                        {
                            strVal = "Custom";
                        }

                        if (obj.OldSetupValue == "1")
                        {
                            strOldVal = "As Employee Name";
                        }
                        else if (obj.OldSetupValue == "2")
                        {
                            strOldVal = "As Company Alias";
                        }
                        else if (obj.OldSetupValue == "0")
                        {
                            strOldVal = "Custom";
                        }
                        strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, strOldVal, strVal);
                    }
                    else if (obj.SetupType == "EmpNameFormat" && obj.DisplayValue == "Masters")
                    {
                        string strVal = string.Empty, strOldVal = string.Empty;
                        // Only the codes "FML" and "LFM" are translated. Anything else shows as an
                        // empty label.
                        if (obj.SetupValue == "FML")
                        {
                            strVal = "First Name_Middle Name_Last Name";
                        }
                        else if (obj.SetupValue == "LFM")
                        {
                            strVal = "Last Name_First Name_Middle Name";
                        }

                        if (obj.OldSetupValue == "FML")
                        {
                            strOldVal = "First Name_Middle Name_Last Name";
                        }
                        else if (obj.OldSetupValue == "LFM")
                        {
                            strOldVal = "Last Name_First Name_Middle Name";
                        }
                        strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, strOldVal, strVal);
                    }
                    else
                    {
                        // For all other recognised settings, the raw old and new values go into
                        // the message unchanged.
                        strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, obj.OldSetupValue, obj.SetupValue);
                    }
                }
            }
            else if (obj.SetupType == "ProportinateBasedOn")
            {
                // "0" reads as Percentage. Every other value, including null, reads as Days.
                strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, (obj.OldSetupValue == "0" ? "Percentage" : "Days"), (obj.SetupValue == "0" ? "Percentage" : "Days"));
            }
            else if (obj.SetupType == "DedPriBasedOn")
            {
                // This covers three cases: the value was newly set, the value was cleared, or it
                // changed. When the old and new values are equal, no branch matches and the empty
                // string is returned. "NP" reads as NetPaid, and any other code reads as
                // NetSalary.
                if (string.IsNullOrEmpty(obj.OldSetupValue) && !string.IsNullOrEmpty(obj.SetupValue))
                {
                    strChangeDetailedStatus = string.Format("For {0} {1} has been set to {2}", ForModule, obj.SetupRemark, (obj.SetupValue == "NP" ? "NetPaid" : "NetSalary"));
                }
                else if (!string.IsNullOrEmpty(obj.OldSetupValue) && string.IsNullOrEmpty(obj.SetupValue))
                {
                    strChangeDetailedStatus = string.Format("For {0} {1} has been removed from {2}", ForModule, obj.SetupRemark, (obj.OldSetupValue == "NP" ? "NetPaid" : "NetSalary"));
                }
                else if (obj.OldSetupValue != obj.SetupValue)
                {
                    strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, (obj.OldSetupValue == "NP" ? "NetPaid" : "NetSalary"), (obj.SetupValue == "NP" ? "NetPaid" : "NetSalary"));
                }
            }
            else if (obj.DisplayValue == "EmpDefaultSetting")
            {
                if (obj.SetupType == nameof(GeneralConfiguration.DefaultShift) || obj.SetupType == nameof(GeneralConfiguration.DefaultAltShift))
                {
                    // This replaces the controller's objAppSetUpManager field with a fresh manager
                    // built on objDalriTra, so later code using that field gets this instance.
                    objAppSetUpManager = new AppSetUpManager(objDalriTra);
                    List<Shifts> shift = objAppSetUpManager.GetShiftList();
                    // Conversion.Val reads the leading number of the string, so "" and "0" both
                    // become 0. The new value is listed before the old one ("set to X from Y"). An
                    // id with no matching shift yields null, which prints as empty text.
                    strChangeDetailedStatus = string.Format("For {0} {1} has been set to {2} from {3}", ForModule, obj.SetupRemark, shift?.Where(x => x.ShiftId == Microsoft.VisualBasic.Conversion.Val(obj.SetupValue ?? ""))?.Select(x => x.ShiftCode)?.FirstOrDefault(), shift?.Where(x => x.ShiftId == Microsoft.VisualBasic.Conversion.Val(obj.OldSetupValue ?? "0"))?.Select(x => x.ShiftCode)?.FirstOrDefault());
                }
                else if (obj.SetupType == nameof(GeneralConfiguration.DefaultAltShiftDay))
                {
                    // This is a fixed map from day number to name: "1" is Sunday and "7" is
                    // Saturday. The new day is again printed before the old one.
                    List<SelectListItem> Days = new List<SelectListItem>();
                    Days.Add(new SelectListItem { Text = "Sunday", Value = "1" });
                    Days.Add(new SelectListItem { Text = "Monday", Value = "2" });
                    Days.Add(new SelectListItem { Text = "Tuesday", Value = "3" });
                    Days.Add(new SelectListItem { Text = "Wednesday", Value = "4" });
                    Days.Add(new SelectListItem { Text = "Thursday", Value = "5" });
                    Days.Add(new SelectListItem { Text = "Friday", Value = "6" });
                    Days.Add(new SelectListItem { Text = "Saturday", Value = "7" });
                    strChangeDetailedStatus = string.Format("For {0} {1} has been set to {2} from {3}", ForModule, obj.SetupRemark, Days.Where(x => x.Value == obj.SetupValue).Select(x=> x.Text).FirstOrDefault(), Days.Where(x => x.Value == obj.OldSetupValue).Select(x => x.Text).FirstOrDefault());
                }
                else
                {
                    // Other employee defaults are treated as checkboxes, where only "0" means
                    // Unchecked. Null or empty values read as Checked here, unlike the final
                    // fallback below.
                    strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, obj.OldSetupValue == "0" ? "Unchecked" : "Checked", obj.SetupValue == "0" ? "Unchecked" : "Checked");
                }
            }
            else if (obj.SetupType == "MinimumAge")
            {
                strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, obj.OldSetupValue, obj.SetupValue);
            }
            else if (obj.SetupType == "ServerUrl")
            {
                // Like the process date setting, empty values become "blank" and are written back
                // onto obj.
                if (string.IsNullOrWhiteSpace(obj.SetupValue))
                {
                    obj.SetupValue = "blank";
                }
                if (string.IsNullOrWhiteSpace(obj.OldSetupValue))
                {
                    obj.OldSetupValue = "blank";
                }
                strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, obj.OldSetupValue, obj.SetupValue);
            }
            else if (obj.SetupType == "ServerUserName")
            {
                // The message names the setting but includes neither the old nor the new value.
                strChangeDetailedStatus = string.Format("For {0} {1} has been changed.", ForModule, obj.SetupRemark);
            }
            else if (obj.SetupType == "ServerUserPass")
            {
                // This is the same as for the user name: only the fact of the change is logged,
                // with no values.
                strChangeDetailedStatus = string.Format("For {0} {1} has been changed.", ForModule, obj.SetupRemark);
            }
            else if (obj.SetupType == "HdfcFileGenPath")
            {
                // Empty paths are reported as "blank" and written back onto obj, the same way as
                // for ServerUrl.
                if (string.IsNullOrWhiteSpace(obj.SetupValue))
                {
                    obj.SetupValue = "blank";
                }
                if (string.IsNullOrWhiteSpace(obj.OldSetupValue))
                {
                    obj.OldSetupValue = "blank";
                }
                strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, obj.OldSetupValue, obj.SetupValue);
            }
            else
            {
                // The fallback treats the setting as a checkbox. An empty, whitespace-only or "0"
                // value reads as Unchecked, and anything else reads as Checked.
                strChangeDetailedStatus = string.Format("For {0} {1} has been changed from {2} to {3}", ForModule, obj.SetupRemark, (string.IsNullOrWhiteSpace(obj.OldSetupValue) || obj.OldSetupValue == "0") ? "Unchecked" : "Checked", (string.IsNullOrWhiteSpace(obj.SetupValue) || obj.SetupValue == "0") ? "Unchecked" : "Checked");
            }
            // The result is the empty string when the matched branch set no text, for example
            // equal DedPriBasedOn values or a lookup that found nothing.
            return strChangeDetailedStatus;
        }
        #endregion
        #endregion

    }

}
