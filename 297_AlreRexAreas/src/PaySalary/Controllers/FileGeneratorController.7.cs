/*
 * Prepares the Axis bank-format page and turns a DataTable into a JSON array string. AxisFormat
 * reads Masters and Reports setup rows into flags on a FilterAndFields model, then renders the
 * shared Index view with ViewBag.fformat set to "axisfile". DataTableToJSONWithStringBuilder
 * builds the JSON by hand, keeping only the columns named in a rename dictionary.
 */
using SpineCommonLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Web.Mvc;
using System.Net.Http;
using RestSharp;
using System.Text;
using Microsoft.VisualBasic;
using System.Web.Security;
using System.IO.Compression;
using SoldaFen.BO;
using DraroTro.BO.Salary;

using HiQPdf;

using SoldaFen.BLL;
using System.Security.Cryptography;
using AlreRex.Models;

using System.Data.SqlClient;

using AlreRex.Areas.ReportWriter.Models;
using DraroTro.BLL;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public partial class FileGeneratorController : Controller
    {
        [MenuWelvoVoter(new[] { UserAction.View }, new[] { 191 })]
        public ActionResult AxisFormat()
        {
            FillDropDown(null);

            // The flags set below are only changed when setup rows load, so otherwise the model
            // keeps its defaults.
            var rvm = new FilterAndFields();

            AppSetUpManager bllAppSetUpManager = new AppSetUpManager(objDalriTra);
            List<string> lType = new List<string>();
            lType.Add(InputType.Masters.ToString());
            lType.Add(InputType.Reports.ToString());
            // Setup rows of both input types come back in one call and are filtered in memory
            // below.
            List<AppSetUp> lstSetUp = bllAppSetUpManager.GetList(lType, false);
            if (lstSetUp != null)
            {
                // A flag is true only when a matching row's SetupValue is exactly "1"; with no
                // match, FirstOrDefault gives null and the flag is false.
                rvm.Filters.BasedOnMasterActual = lstSetUp.Where(a => a.SetupType == AppSetUpType.ActualMaster.ToString() && a.DisplayValue == InputType.Masters.ToString()).Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                rvm.ReportFilters.ArrearsPaidIn = lstSetUp.Where(a => a.SetupType == (AppSetUpType.DispArrears.ToString()) && a.DisplayValue == InputType.Reports.ToString()).Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                rvm.ReportFilters.Supplementary = lstSetUp.Where(a => a.SetupType == (AppSetUpType.DispSuplimen.ToString()) && a.DisplayValue == InputType.Reports.ToString()).Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
            }
            rvm.RpTitle.PrintSerialNo = false;
            // The Index view is shared, so this value tells it which file format to build.
            ViewBag.fformat = "axisfile";
            ViewBag.Title = "Axis Format";


            return View("Index", rvm);
        }


        /// <summary>
        /// Each row becomes one object whose keys are the dictionary values for its mapped column
        /// names, and every value is written as a string via ToString; a row Name="A" with map
        /// {Name:"EmpName"} gives [{"EmpName":"A"}].
        /// </summary>
        public string DataTableToJSONWithStringBuilder(DataTable table, Dictionary<string, string> dicColumns)
        {
            var JSONString = new StringBuilder();
            // An empty table returns an empty string, not "[]".
            if (table.Rows.Count > 0)
            {
                JSONString.Append("[");
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    JSONString.Append("{");
                    for (int j = 0; j < table.Columns.Count; j++)
                    {
                        // The TrfFlag column is always left out, whatever its case.
                        if (table.Columns[j].ColumnName.ToString().ToLower() == "TrfFlag".ToLower())
                        {

                        }
                        else if (j < table.Columns.Count - 1)
                        {
                            if (dicColumns.ContainsKey(table.Columns[j].ColumnName.ToString()))
                            {
                                JSONString.Append("\"" + dicColumns[table.Columns[j].ColumnName.ToString()] + "\":" + "\"" + table.Rows[i][j].ToString() + "\",");
                            }

                        }
                        else if (j == table.Columns.Count - 1)
                        {
                            if (dicColumns.ContainsKey(table.Columns[j].ColumnName.ToString()))
                            {
                                JSONString.Append("\"" + dicColumns[table.Columns[j].ColumnName.ToString()] + "\":" + "\"" + table.Rows[i][j].ToString() + "\"");
                            }

                        }



                    }
                    // Only the last row's object closes without a comma.
                    if (i == table.Rows.Count - 1)
                    {
                        JSONString.Append("}");
                    }
                    else
                    {
                        JSONString.Append("},");
                    }
                }
                JSONString.Append("]");
            }
            return JSONString.ToString();

        }
    }
}
