/*
 * Supplies three employee helpers: a fixed list of nationality labels, a batch copy of each
 * employee's Aadhaar and PAN numbers from the employee info table into empuserlogin, and a private
 * update of pay mode and freeze flag in emppay. The batch method reads rows through GetList and
 * then reuses the shared mCmd1 command and sb builder fields for every update. It adds and removes
 * a leading parameter around each statement so that emp_code stays in the right position. The
 * batch method reports failure by returning -1, while the pay mode update logs through
 * SpineException and returns nothing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using DraroTro.BO;
using SpineCommonLib;
using System.Text;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using SpineCommonLib.Interface;
using SpineDBCommon;

namespace DraroTro.DAL
{
    public partial class EmployeeDB : IMaster<Employee, int>
    {
        /// <summary>
        /// Builds a new list on every call, so each caller can change its copy without affecting
        /// later calls; entries keep insertion order, which follows country order rather than the
        /// alphabetical order of the labels themselves.
        /// </summary>
        public List<string> GetNationalityList()
        {
            List<string> nationalityList = new List<string>();
            nationalityList.Add("Afghan");
            nationalityList.Add("Albanian");
            nationalityList.Add("Algerian");
            nationalityList.Add("Andorran");
            nationalityList.Add("Angolan");
            nationalityList.Add("of Antigua and Barbuda");
            nationalityList.Add("Argentinian");
            nationalityList.Add("Armenian");
            nationalityList.Add("Australian");
            nationalityList.Add("Austrian");
            nationalityList.Add("Azerbaijani");
            nationalityList.Add("Bahamian");
            nationalityList.Add("Bahraini");
            nationalityList.Add("Bangladeshi");
            nationalityList.Add("Barbadian");
            nationalityList.Add("Belarusan");
            nationalityList.Add("Belgian");
            nationalityList.Add("Belizean");
            nationalityList.Add("Beninese");
            nationalityList.Add("Bhutanese");
            nationalityList.Add("Bolivian");
            nationalityList.Add("Bosnian");
            nationalityList.Add("Botswanan");
            nationalityList.Add("Brazilian");
            nationalityList.Add("Bruneian");
            nationalityList.Add("Bulgarian");
            nationalityList.Add("Burkinese");
            nationalityList.Add("Burundian");
            nationalityList.Add("Cambodian");
            nationalityList.Add("Cameroonian");
            nationalityList.Add("Canadian");
            nationalityList.Add("Cape Verdean");
            nationalityList.Add("Central African");
            nationalityList.Add("Chadian");
            nationalityList.Add("Chilean");
            nationalityList.Add("Chinese");
            nationalityList.Add("Colombian");
            nationalityList.Add("Comorian");
            nationalityList.Add("Congolese");
            nationalityList.Add("Costa Rican");
            nationalityList.Add("Ivoirian");
            nationalityList.Add("Croatian");
            nationalityList.Add("Cuban");
            nationalityList.Add("Cypriot");
            nationalityList.Add("Czech");
            nationalityList.Add("Danish");
            nationalityList.Add("Djiboutian");
            nationalityList.Add("Dominican");
            nationalityList.Add("Ecuadorean");
            nationalityList.Add("Egyptian");
            nationalityList.Add("Salvadorean");
            nationalityList.Add("Equatorial Guinean");
            nationalityList.Add("Eritrean");
            nationalityList.Add("Estonian");
            nationalityList.Add("Ethiopian");
            nationalityList.Add("Fijian");
            nationalityList.Add("Finnish");
            nationalityList.Add("French");
            nationalityList.Add("Gabonese");
            nationalityList.Add("Gambian");
            nationalityList.Add("Georgian");
            nationalityList.Add("German");
            nationalityList.Add("Ghanaian");
            nationalityList.Add("Greek");
            nationalityList.Add("Grenadian");
            nationalityList.Add("Guatemalan");
            nationalityList.Add("Guinean");
            nationalityList.Add("Guyanese");
            nationalityList.Add("Haitian");
            nationalityList.Add("Honduran");
            nationalityList.Add("Hungarian");
            nationalityList.Add("Icelandic");
            nationalityList.Add("Indian");
            nationalityList.Add("Indonesian");
            nationalityList.Add("Iranian");
            nationalityList.Add("Iraqi");
            nationalityList.Add("Irish");
            nationalityList.Add("Israeli");
            nationalityList.Add("Italian");
            nationalityList.Add("Jamaican");
            nationalityList.Add("Japanese");
            nationalityList.Add("Jordanian");
            nationalityList.Add("Kazakh");
            nationalityList.Add("Kenyan");
            nationalityList.Add("Kiribati");
            nationalityList.Add("Kuwaiti");
            nationalityList.Add("Kyrgyzstani");
            nationalityList.Add("Latvian");
            nationalityList.Add("Lebanese");
            nationalityList.Add("Mosotho");
            nationalityList.Add("Liberian");
            nationalityList.Add("Libyan");
            nationalityList.Add("Liechtensteiner");
            nationalityList.Add("Lithuanian");
            nationalityList.Add("Luxembourger");
            nationalityList.Add("Madagascan");
            nationalityList.Add("Malawian");
            nationalityList.Add("Malaysian");
            nationalityList.Add("Maldivian");
            nationalityList.Add("Malian");
            nationalityList.Add("Maltese");
            nationalityList.Add("Marshallese");
            nationalityList.Add("Mauritanian");
            nationalityList.Add("Mauritian");
            nationalityList.Add("Mexican");
            nationalityList.Add("Monacan");
            nationalityList.Add("Mongolian");
            nationalityList.Add("Moroccan");
            nationalityList.Add("Mozambican");
            nationalityList.Add("Burmese");
            nationalityList.Add("Namibian");
            nationalityList.Add("Nauruan");
            nationalityList.Add("Nepalese");
            nationalityList.Add("Dutch");
            nationalityList.Add("New Zealander");
            nationalityList.Add("Nicaraguan");
            nationalityList.Add("Nigerian");
            nationalityList.Add("Norwegian");
            nationalityList.Add("Omani");
            nationalityList.Add("Pakistani");
            nationalityList.Add("Palauans");
            nationalityList.Add("Panamanian");
            nationalityList.Add("Papua New Guinean");
            nationalityList.Add("Paraguayan");
            nationalityList.Add("Peruvian");
            nationalityList.Add("Philippine");
            nationalityList.Add("Polish");
            nationalityList.Add("Portuguese");
            nationalityList.Add("Qatari");
            nationalityList.Add("Korean");
            nationalityList.Add("Moldovan"); 
            nationalityList.Add("Romanian");
            nationalityList.Add("Russian");
            nationalityList.Add("Rwandan");
            nationalityList.Add("Nevisian");
            nationalityList.Add("St. Lucian");
            nationalityList.Add("SAMOAN");
            nationalityList.Add("Sammarinese");
            nationalityList.Add("Sao Tomean");
            nationalityList.Add("Saudi Arabian");
            nationalityList.Add("Senegalese");
            nationalityList.Add("Serbian");
            nationalityList.Add("Seychellois");
            nationalityList.Add("Sierra Leonian");
            nationalityList.Add("Singaporean");
            nationalityList.Add("Slovak");
            nationalityList.Add("Slovenian");
            nationalityList.Add("Solomon Islander");
            nationalityList.Add("Somali");
            nationalityList.Add("South African");
            nationalityList.Add("Spanish");
            nationalityList.Add("Sri Lankan");
            nationalityList.Add("Sudanese");
            nationalityList.Add("Surinamese");
            nationalityList.Add("Swazi");
            nationalityList.Add("Swedish");
            nationalityList.Add("Swiss");
            nationalityList.Add("Syrian");
            nationalityList.Add("Tadjik");
            nationalityList.Add("Thai");
            nationalityList.Add("Timorese");
            nationalityList.Add("Togolese");
            nationalityList.Add("Tongan");
            nationalityList.Add("Trinidadian");
            nationalityList.Add("Tunisian");
            nationalityList.Add("Turkish");
            nationalityList.Add("Turkmen");
            nationalityList.Add("Tuvaluan");
            nationalityList.Add("Ugandan");
            nationalityList.Add("Ukrainian");
            nationalityList.Add("Emirian");
            nationalityList.Add("Briton");
            nationalityList.Add("Tanzanian");
            nationalityList.Add("American");
            nationalityList.Add("Uruguayan");
            nationalityList.Add("Uzbek");
            nationalityList.Add("Vanuatuan");
            nationalityList.Add("Vanticanien.");
            nationalityList.Add("Venezuelan");
            nationalityList.Add("Vietnamese");
            nationalityList.Add("Yemeni");
            nationalityList.Add("Zambian");
            nationalityList.Add("Zimbabwean");
            return nationalityList;
        }


        /// <summary>
        /// Returns the affected-row count of the last update that ran, not a total: with two
        /// employees, where the second one's PAN column is already filled, the result is 0 even if
        /// the first employee's rows were updated. It returns 0 when no rows are read or every
        /// value is empty.
        /// </summary>
        public int PushAadhar_Pan_NoToEmpUserLogin()
        {
            try
            {
                int result = 0;
                // sb and mCmd1 are fields, so this call replaces whatever command text and
                // parameters an earlier method left in them.
                sb = new StringBuilder();
                DBCommon.GetCommand(ref mCmd1);
                // A fresh StandardFilters is created here so that filter settings stored in the
                // field by an earlier call do not narrow this read.
                objStandardFilters = new StandardFilters();
                // do not change sequence
                Dictionary<string, string> ColList = new Dictionary<string, string>();
                // Each key is read back later as a column of the returned rows (empDR["emp_code"],
                // empDR["AdharNo"], empDR["pan_no"]), so a key renamed here must also be renamed
                // in the loop.
                ColList.Add("emp_code", TabNames.Empinfo);
                ColList.Add("AdharNo", TabNames.Empinfo);
                ColList.Add("pan_no", TabNames.Empinfo);


                DataTable dt = GetList(objStandardFilters, ColList, 0);
                // A null or empty table skips the loop and leaves result at 0.
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow empDR in dt.Rows)
                    {

                        // The collection is reset for each row so that it holds only the current
                        // emp_code before either update inserts its value ahead of it.
                        mCmd1.Parameters.Clear();
                        // A DBNull emp_code becomes "" after the concatenation, and
                        // Convert.ToInt32 throws FormatException on it, which ends the whole batch
                        // with -1.
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = Convert.ToInt32(empDR["emp_code"] + "");

                        // Appending "" turns DBNull into an empty string, so both a null and an
                        // empty Aadhaar value skip this update.
                        if (!string.IsNullOrEmpty(Convert.ToString(empDR["AdharNo"] + "")))
                        {
                            sb.Clear();
                            sb.Append(" update empuserlogin set");
                            sb.Append(" AadharNo_new = ?");
                            // The IS NULL condition means an existing stored value is never
                            // overwritten, so running the batch again only fills rows that are
                            // still empty.
                            sb.Append(" where emp_code = ? and AadharNo_new IS NULL ");
                            mCmd1.CommandText = sb.ToString();
                            // OleDb binds parameters by position, not by name, so the value must
                            // sit at index 0 to match the first ? while emp_code, at index 1,
                            // matches the second.
                            mCmd1.Parameters.Insert(0, new OleDbParameter("@AadharNo_new", OleDbType.VarChar) { Value = GlobalFunctions.EnCodePwd(Convert.ToString(empDR["AdharNo"] + ""), 27) });
                            // result is overwritten here, so only the count from the most recent
                            // statement survives the loop.
                            result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            // Removing the inserted value leaves only emp_code again, so the PAN
                            // block can put its own value at index 0.
                            mCmd1.Parameters.RemoveAt(0);

                        }
                        // PAN is handled on its own, so an employee with only one of the two
                        // numbers still gets that one copied.
                        if (!string.IsNullOrEmpty(Convert.ToString(empDR["pan_no"] + "")))
                        {
                            sb.Clear();
                            sb.Append(" update empuserlogin set");
                            sb.Append(" Pan_no_new = ?");
                            sb.Append(" where emp_code = ? and Pan_no_new IS NULL ");
                            mCmd1.CommandText = sb.ToString();
                            // Same positional binding as the Aadhaar update: the encoded PAN value
                            // is bound to the first ? and emp_code to the second.
                            mCmd1.Parameters.Insert(0, new OleDbParameter("@Pan_no_new", OleDbType.VarChar) { Value = GlobalFunctions.EnCodePwd(Convert.ToString(empDR["pan_no"] + ""), 27) });
                            result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            mCmd1.Parameters.RemoveAt(0);

                        }                        

                    }
                    
                }
                // Reached only when no exception occurred; updates from earlier rows have already
                // been executed by this point.
                return result;
                
            }
            catch (Exception ex)
            {
               // The exception is dropped without logging, so -1 is the only sign of failure, and
               // updates that ran before the failing row are not undone here.
               return -1;
            }
        }

        /// <summary>
        /// Update employee paymode and Freeze
        /// </summary>
        /// <param name="emp_code"></param>
        /// <param name="paymode"></param>
        /// <param name="freeze"></param>
        /// <param name="mCmd1"></param>
        private void UpdateEmpPayPayMode(int emp_code, string paymode, string freeze, ref OleDbCommand mCmd1)
        {
            // mCmd1 here is the caller's command passed by ref, not the field, and its text and
            // parameters are replaced, so the caller cannot rely on them after this call.
            try
            {
                sb = new StringBuilder();
                // The placeholders run mode_pay, Freeze, emp_code, and the three parameters below
                // are added in that same order because OleDb matches them by position.
                sb.Append(" UPDATE emppay SET mode_pay = ?, Freeze = ? WHERE emp_code = ? ");
                mCmd1.CommandText = sb.ToString();
                // Clearing drops any parameters the caller left on the command, which would
                // otherwise shift the positional binding.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@paymode", OleDbType.VarChar).Value = paymode;
                mCmd1.Parameters.Add("@Freeze", OleDbType.VarChar).Value = freeze;
                mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value = emp_code;
                // The statement runs through objDB.ExecTrans, unlike the batch method above, which
                // uses ExecNonQuery.
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // Type.GetType returns null when MYNAMESPACE cannot be resolved to a loaded type,
                // and that null is then passed on to the logger.
                Type TypeName = Type.GetType(MYNAMESPACE);
                // The error is logged but not rethrown, so the caller continues as if the update
                // had succeeded.
                SpineCommonLib.SpineException.ExceptionLog("Cannot update Pay mode and Freeze in emppay.", ex, TypeName, SpineCommonLib.SpineException.SpineExceptionType.FatalError);
            }
        }

    }
}
