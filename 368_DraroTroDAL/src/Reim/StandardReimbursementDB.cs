/*
 * Reads and writes rows of the stdreim table through an IDatabase built by GalroNor.CreateFactory,
 * mapping each row to a StandardReimbursement object, a list-view object or an Employee. Every
 * query is assembled in the shared StringBuilder sb and bound as positional OleDb "?" parameters
 * on the shared command mCmd1, so parameters must be added in the same order as their placeholders
 * appear. Readers are kept in the shared field dr and closed again in finally blocks. Exceptions
 * are logged through BelvaVik.ExceptionLog and turned into -1 for writes and null for reads rather
 * than being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;
using PelriZa;
using PelriZa.Factory;
using Microsoft.VisualBasic;
using SylaTec;
using System.Text;
using System.Configuration;

using LanteVo;


namespace DraroTro.DAL.Reim
{
    /// <summary>
    /// Each instance holds one database handle plus working fields that every method overwrites for
    /// its own query, so the command, SQL text, reader and result of one call are replaced by the
    /// next call on the same instance.
    /// </summary>
    public class StandardReimbursementDB
    {

        private const string MYNAMESPACE = ("DaldeNix.DAL.Reim");
        /// <summary>
        /// Passed on to the AllaTor filter builders and to ReimbursementMasterDB in Delete.
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra;
        /// <summary>
        /// Per-call working state shared by all methods: each method refills sb and mCmd1 at its
        /// start and reassigns dr, obj or objList as it reads.
        /// </summary>
        private StringBuilder sb = null;
        private PelriZa.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private DraroTro.BO.Reim.StandardReimbursement obj = null;
        private List<DraroTro.BO.Reim.StandardReimbursement> objList = null;

        /// <summary>
        /// Read by Delete to build a ReimbursementMasterDB; mProvider is passed to
        /// DBCommon.GetMaxID in Save.
        /// </summary>
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Looks up the connection string by the company code used as the configuration key,
        /// derives the database type from that entry's ProviderName, and builds objDB from both; a
        /// code with no matching entry makes ConnectionStrings return null, so the constructor
        /// throws NullReferenceException.
        /// </summary>
        public StandardReimbursementDB(string mCompanyCode, SoldaFen.BO.DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // mProvider keeps the value returned by EncodeData, and this is the string later
            // handed to GetMaxID in Save.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = GalroNor.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }


        /// <summary>
        /// Builds objDB directly from a given connection string and type; unlike the first
        /// constructor it sets neither mCompanyCode nor mProvider, so both keep their empty initial
        /// values.
        /// </summary>
        public StandardReimbursementDB(string mProvider, SoldaFen.BO.DalriTra objDalriTra, int dbType)
        {
            objDB = GalroNor.CreateFactory(mProvider, dbType);
            this.objDalriTra = objDalriTra;
        }


        /// <summary>
        /// Inserts when obj.sr_no is 0 and updates the row with that sr_no otherwise, returning the
        /// ExecNonQuery result, or -1 after logging an exception.
        /// </summary>
        public int Save(DraroTro.BO.Reim.StandardReimbursement obj)
        {

            // DBCommon.GetCommand fills mCmd1 by reference before its text and parameters are set.
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();

            try
            {
                bool blnInsert = false;
                // A zero sr_no is the marker for a record that has not been stored yet.
                if (obj.sr_no == 0)
                {
                    sb.Append(" Insert into stdreim( ");
                    sb.Append(" gr_code, col_code, amount, cal,");
                    sb.Append(" MonthlyIncrem, AllowCF, CfAmount, Increment_col_code,");
                    sb.Append(" showIncOpt, IncOpt_Type, WebClaim_Mode, GradeId, sr_no ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ?  ) ");

                    // The new key comes from DBCommon.GetMaxID, not from the database on insert,
                    // and is written back into obj so the caller holds it; it is bound last,
                    // matching the 13th insert column.
                    obj.sr_no = DBCommon.GetMaxID("stdreim", "sr_no", mProvider);
                    blnInsert = true;
                }
                else
                {
                    // WebClaim_Mode is absent from the update, so an existing row keeps the value
                    // it was inserted with.
                    sb.Append(" Update stdreim Set  ");
                    sb.Append(" gr_code = ?, col_code = ?, amount = ?, cal = ?,");
                    sb.Append(" MonthlyIncrem = ?, AllowCF = ?, CfAmount = ?, Increment_col_code = ?,");
                    sb.Append(" showIncOpt = ?, IncOpt_Type = ?, GradeId = ? ");
                    sb.Append(" Where sr_no = ?  ");
                }
                mCmd1.CommandText = sb.ToString();

                // Clearing keeps parameters left on mCmd1 from shifting the positional binding
                // below.
                mCmd1.Parameters.Clear();

                // OleDb binds by position, not by the @ names, so this sequence must follow the
                // column order of both statements above.
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = obj.objGrade.grade;
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = obj.objSalaryColumn.col_code;
                mCmd1.Parameters.Add("@amount", OleDbType.Double).Value = obj.amount;
                mCmd1.Parameters.Add("@cal", OleDbType.TinyInt).Value = obj.cal;
                mCmd1.Parameters.Add("@MonthlyIncrem", OleDbType.Double).Value = obj.MonthlyIncrem;
                mCmd1.Parameters.Add("@AllowCF", OleDbType.VarChar).Value = obj.AllowCF;
                mCmd1.Parameters.Add("@CfAmount", OleDbType.Double).Value = obj.CfAmount;
                // A null code is bound as DBNull.Value so the column is stored as SQL NULL.
                if(obj.Increment_col_code != null)
                {
                    mCmd1.Parameters.Add("@Increment_col_code", OleDbType.VarChar).Value = obj.Increment_col_code;
                }
                else
                {
                    mCmd1.Parameters.Add("@Increment_col_code", OleDbType.VarChar).Value = DBNull.Value;
                }
                mCmd1.Parameters.Add("@showIncOpt", OleDbType.TinyInt).Value = obj.showIncOpt;
                mCmd1.Parameters.Add("@IncOpt_Type", OleDbType.VarChar).Value = obj.IncOpt_Type;
                // Only the insert has a WebClaim_Mode placeholder; skipping it on update lets
                // GradeId and sr_no land on the 11th and 12th placeholders, the last being the
                // WHERE key.
                if (blnInsert)
                {
                    mCmd1.Parameters.Add("@WebClaim_Mode", OleDbType.VarChar).Value = obj.WebClaim_Mode;
                }
                mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = obj.objGrade.GradeId;
                mCmd1.Parameters.Add("@sr_no", OleDbType.Integer).Value = obj.sr_no;

                // Runs the text and parameters from mCmd1 through objDB rather than executing
                // mCmd1 itself.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objExceptionProvider = Type.GetType("DaldeNix.DAL.StandardReimbursementDB");
                BelvaVik.ExceptionLog("Can not save Standard Reimbursement.", ex, objExceptionProvider, BelvaVik.BelvaVikType.DAL);
                return -1;
            }
            
        }



        /// <summary>
        /// Deletes the stdreim rows of obj's grade, narrowed to one column when col_code is given;
        /// returns rows affected, -2 when the ReimbursementMasterDB check reports an existing
        /// record, or -1 after a logged exception.
        /// </summary>
        public int Delete(DraroTro.BO.Reim.StandardReimbursement obj, string col_code = "")
        {
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {

                // Built from mCompanyCode and objDalriTra, so it uses the same company
                // configuration as the first constructor.
                ReimbursementMasterDB objReimbursementMasterDB = new ReimbursementMasterDB(mCompanyCode, objDalriTra);

                // The check receives the column code (or "" when none is given) and the grade id,
                // and the delete runs only when it returns false.
                if (!objReimbursementMasterDB.CheckIfRecordExists(0, 0, string.IsNullOrEmpty(col_code) ? "" : col_code, obj.objGrade.GradeId))
                {
                    // With GradeId 4 and no col_code this removes every stdreim row of grade 4;
                    // with col_code "HRA" the extra clause limits it to that single column.
                    sb.Append(" Delete from  stdreim Where GradeId = ?  ");
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = obj.objGrade.GradeId;
                    if (!string.IsNullOrEmpty(col_code))
                    {
                        sb.Append(" And col_code = ? ");
                        mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = col_code;
                    }
                    mCmd1.CommandText = sb.ToString();
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    // -2 separates a blocked delete from -1, which means an exception was logged.
                    return -2;
                }
                
            }
            catch (Exception ex)
            {
                Type objExceptionProvider = Type.GetType("DaldeNix.DAL.StandardReimbursementDB");
                BelvaVik.ExceptionLog("Can not delete Standard Reimbursement.", ex, objExceptionProvider, BelvaVik.BelvaVikType.DAL);
                return -1;
            }
        }


        /// <summary>
        /// Loads the stdreim row whose sr_no equals id, or returns null after a logged exception.
        /// </summary>
        public DraroTro.BO.Reim.StandardReimbursement GetItem(int id)
        {
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT gr_code,col_code,amount, ");
                sb.Append(" cal,MonthlyIncrem,AllowCF,CfAmount, ");
                sb.Append(" Increment_col_code,showIncOpt,IncOpt_Type,WebClaim_Mode,GradeId  ");
                sb.Append(" FROM stdreim ");
                sb.Append(" WHERE sr_no = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@sr_no", OleDbType.Integer).Value = id;

                // ExecReader may return null, which the check below handles by reading nothing.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read; sr_no is not in the select list, so the
                        // returned object's sr_no is not filled from the row.
                        dr.Read();
                        obj = new DraroTro.BO.Reim.StandardReimbursement();
                        obj.objSalaryColumn = new BO.Salary.SalaryColumn()
                        {
                            col_code = Convert.ToString(dr["col_code"])
                        };
                        // A NULL column converts to "" and Conversion.Val("") gives 0, so NULL
                        // amounts load as 0; "12.5" loads as 12.5.
                        obj.amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["amount"])));
                        // Convert.ToByte rounds the double and throws OverflowException above 255,
                        // which the catch turns into a null result.
                        obj.cal = Convert.ToByte(Conversion.Val(Convert.ToString(dr["cal"])));
                        obj.MonthlyIncrem = Convert.ToDouble(Conversion.Val(Convert.ToString(dr["MonthlyIncrem"])));
                        obj.AllowCF = Convert.ToString(dr["AllowCF"]);
                        obj.CfAmount = Convert.ToDouble(Conversion.Val(Convert.ToString(dr["CfAmount"])));
                        // A NULL column becomes an empty string here, so saving this object again
                        // binds "" rather than DBNull.
                        obj.Increment_col_code = Convert.ToString(dr["Increment_col_code"]);
                        obj.showIncOpt = Convert.ToByte(Conversion.Val(Convert.ToString(dr["showIncOpt"])));
                        obj.IncOpt_Type = Convert.ToString(dr["IncOpt_Type"]);
                        obj.WebClaim_Mode = Convert.ToString(dr["WebClaim_Mode"]);
                        obj.objGrade = new BO.Grade()
                        {
                            grade = Convert.ToString(dr["gr_code"]),
                            GradeId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["GradeId"])))
                        };
                    }
                    dr.Close();
                }
                return obj;

            }
            catch (Exception ex)
            {
                Type objExceptionProvider = Type.GetType("DaldeNix.DAL.StandardReimbursementDB");
                BelvaVik.ExceptionLog("Can not fetch Standard Reimbursement.", ex, objExceptionProvider, BelvaVik.BelvaVikType.DAL);
                return null;
            }
            finally
            {
                // Closes the reader even when mapping a row threw before the close inside the try.
                if (dr != null)
                {
                    if (!(dr.IsClosed)) dr.Close();
                }
            }
        }

        /// <summary>
        /// Returns stdreim rows that pass the AllaTor grade filter and every supplied filter;
        /// pGradeId 0, a null pGradeIDs or a null pColCodes each switch that filter off, and any
        /// that are given are combined with AND.
        /// </summary>
        public List<DraroTro.BO.Reim.StandardReimbursement> GetList(int pGradeId, List<int> pGradeIDs, List<string> pColCodes)
        {
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" gr_code,col_code,amount, ");
                sb.Append(" cal,MonthlyIncrem,AllowCF,CfAmount, ");
                sb.Append(" Increment_col_code,showIncOpt,IncOpt_Type,WebClaim_Mode, ");
                sb.Append(" sr_no, GradeId ");
                sb.Append(" FROM stdreim ");
                // "1=1" lets each optional filter start with AND regardless of which others are
                // present.
                sb.Append(" WHERE 1=1 ");
                // The grade filter from AllaTor is applied against the stdreim table before the
                // caller's own filters.
                sb.Append(AllaTor.GetGradeFilter(objDalriTra, "stdreim"));
                // The grade filter text is appended before this clear and takes no command, so
                // only the parameters added below are bound.
                mCmd1.Parameters.Clear();
                if (pGradeId > 0)
                {
                    sb.Append(" AND GradeId = ? ");
                    mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = pGradeId;
                }

                // Grade ids are written into the SQL as literal integers, not parameters; [3, 7]
                // gives " AND GradeId IN(3,7)".
                if (pGradeIDs != null)
                {
                    sb.Append(" AND GradeId IN(");
                    for (int i = 0; i < pGradeIDs.Count; i++)
                    {
                        sb.Append(pGradeIDs[i]);
                        if (i != pGradeIDs.Count - 1)
                        {
                            sb.Append(",");
                        }
                    }
                    sb.Append(")");
                }

                // Each code gets its own placeholder and parameter; ["HRA", "LTA"] gives " AND
                // col_code IN(?,?)" bound to @col_code0 and @col_code1 after any @GradeId
                // parameter, matching placeholder order.
                if (pColCodes != null)
                {
                    sb.Append(" AND col_code IN(");
                    for (int i = 0; i < pColCodes.Count; i++)
                    {
                        sb.Append("?");
                        // A null entry is bound as an empty string.
                        mCmd1.Parameters.Add("@col_code" + i, OleDbType.VarChar).Value = pColCodes[i] ?? "";
                        if (i != pColCodes.Count - 1)
                        {
                            sb.Append(",");
                        }
                    }
                    sb.Append(")");
                }

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only when the reader has rows.
                        objList = new List<BO.Reim.StandardReimbursement>();
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.Reim.StandardReimbursement();
                            // Unlike GetItem, sr_no is selected here, so each listed object
                            // carries its key for Save and Delete.
                            obj.sr_no = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["sr_no"])));
                            obj.objSalaryColumn = new BO.Salary.SalaryColumn()
                            {
                                col_code = Convert.ToString(dr["col_code"]),
                            };
                            obj.amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["amount"])));
                            obj.cal = Convert.ToByte(Conversion.Val(Convert.ToString(dr["cal"])));
                            obj.MonthlyIncrem = Convert.ToDouble(Conversion.Val(Convert.ToString(dr["MonthlyIncrem"])));
                            obj.AllowCF = Convert.ToString(dr["AllowCF"]);
                            obj.CfAmount = Convert.ToDouble(Conversion.Val(Convert.ToString(dr["CfAmount"])));
                            obj.Increment_col_code = Convert.ToString(dr["Increment_col_code"]);
                            obj.showIncOpt = Convert.ToByte(Conversion.Val(Convert.ToString(dr["showIncOpt"])));
                            obj.IncOpt_Type = Convert.ToString(dr["IncOpt_Type"]);
                            obj.WebClaim_Mode = Convert.ToString(dr["WebClaim_Mode"]);
                            obj.objGrade = new BO.Grade()
                            {
                                grade = Convert.ToString(dr["gr_code"]),
                                GradeId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["GradeId"])))
                            };
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;

            }
            catch (Exception ex)
            {
                Type objExceptionProvider = Type.GetType("DaldeNix.DAL.StandardReimbursementDB");
                BelvaVik.ExceptionLog("Can not fetch Standard Reimbursement List.", ex, objExceptionProvider, BelvaVik.BelvaVikType.DAL);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!(dr.IsClosed)) dr.Close();
                }
            }
        }

        /// <summary>
        /// Every filter off except the AllaTor grade filter.
        /// </summary>
        public List<DraroTro.BO.Reim.StandardReimbursement> GetList()
        {
            return GetList(0, null, null);
        }

        /// <summary>
        /// Builds display rows joining stdreim with column and grade names; returns null when no
        /// row matches or after a logged exception.
        /// </summary>
        public List<DraroTro.BO.Reim.ListView.StandardReimListView> GetListView()
        {
            List<DraroTro.BO.Reim.ListView.StandardReimListView> objListView = null;
            DraroTro.BO.Reim.ListView.StandardReimListView obj = null;
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" grade,stdreim.col_code,amount,col_name, ");
                sb.Append(" cal,MonthlyIncrem,AllowCF,CfAmount, ");
                sb.Append(" Increment_col_code,showIncOpt,IncOpt_Type,WebClaim_Mode, ");
                sb.Append(" sr_no, stdreim.GradeId ");
                sb.Append(" FROM stdreim ");
                // The left join keeps stdreim rows without a matching col_mast entry for the same
                // column and grade; their col_name then converts to "".
                sb.Append(" Left JOIN col_mast on stdreim.col_code = col_mast.col_code AND stdreim.GradeId = col_mast.GradeId ");
                // The inner join drops stdreim rows whose GradeId has no empgrade row.
                sb.Append(" inner join empgrade on stdreim.gradeid = empgrade.gradeid ");
                sb.Append(" WHERE 1=1 ");
                // Here the grade filter is applied against empgrade, since the joined query reads
                // grade data from that table.
                sb.Append(AllaTor.GetGradeFilter(objDalriTra, "empgrade"));
                mCmd1.CommandText = sb.ToString();

                // No parameters are added for this query.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objListView = new List<BO.Reim.ListView.StandardReimListView>();
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.Reim.ListView.StandardReimListView();
                            obj.grade = Convert.ToString(dr["grade"]);
                            // Both grade and gr_code take the empgrade grade name; the stdreim
                            // gr_code column is not selected.
                            obj.gr_code = Convert.ToString(dr["grade"]);
                            obj.col_code = Convert.ToString(dr["col_code"]);
                            obj.col_name = Convert.ToString(dr["col_name"]);
                            obj.amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["amount"])));
                            // A stored 0 shows as "Financial" and any other value, including
                            // NULL's converted 0 being excluded, shows as "Calendar"; 1 gives
                            // "Calendar".
                            obj.cal = Convert.ToByte(Conversion.Val(Convert.ToString(dr["cal"]))) == 0 ? "Financial" : "Calendar";
                            obj.MonthlyIncrem = Convert.ToDouble(Conversion.Val(Convert.ToString(dr["MonthlyIncrem"])));
                            obj.AllowCF = Convert.ToString(dr["AllowCF"]);
                            obj.CfAmount = Convert.ToDouble(Conversion.Val(Convert.ToString(dr["CfAmount"])));
                            obj.Increment_col_code = Convert.ToString(dr["Increment_col_code"]);
                            obj.showIncOpt = Convert.ToByte(Conversion.Val(Convert.ToString(dr["showIncOpt"])));
                            obj.IncOpt_Type = Convert.ToString(dr["IncOpt_Type"]);
                            obj.WebClaim_Mode = Convert.ToString(dr["WebClaim_Mode"]);
                            obj.objGrade = new BO.Grade()
                            {
                                grade = Convert.ToString(dr["grade"]),
                                GradeId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["GradeId"])))
                            };
                            objListView.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objListView;

            }
            catch (Exception ex)
            {
                Type objExceptionProvider = Type.GetType("DaldeNix.DAL.StandardReimbursementDB");
                BelvaVik.ExceptionLog("Can not fetch Standard Reimbursement List.", ex, objExceptionProvider, BelvaVik.BelvaVikType.DAL);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!(dr.IsClosed)) dr.Close();
                }
            }
        }



        /// <summary>
        /// Filters on one grade only; 0 or less means no grade filter.
        /// </summary>
        public List<DraroTro.BO.Reim.StandardReimbursement> GetList(int GradeId)
        {
            return GetList(GradeId, null, null);
        }

        /// <summary>
        /// Filters on a set of grades via the literal IN list.
        /// </summary>
        public List<DraroTro.BO.Reim.StandardReimbursement> GetList(List<int> GradeIds)
        {
            return GetList(0, GradeIds, null);
        }

        /// <summary>
        /// Returns the distinct grade ids that have both employees and stdreim rows under the given
        /// standard filters, or null when none match or after a logged exception; the filters use
        /// the objDalriTra argument, not the field.
        /// </summary>
        public List<int> GetStandardFiltersWiseDistinctGradeIds(DraroTro.BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra)
        {
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            List<int> GradeIds = null;
            try
            {
                mCmd1.Parameters.Clear();
                sb.Append(" select distinct stdreim.Gradeid from empinfo ");
                sb.Append(" inner join stdreim on empinfo.gradeid = stdreim.gradeid ");
                // The attendance and batch joins are added only when a BatchID is set, so
                // BuildStdCondition can then refer to those tables.
                if (objStandardFilters != null && !string.IsNullOrEmpty(objStandardFilters.BatchID))
                {
                    sb.Append(" INNER JOIN atten on empinfo.gradeid = atten.gradeid AND empinfo.emp_code = atten.emp_code ");
                    sb.Append(" INNER JOIN BatchMast on BatchMast.Batchid = atten.Batchid ");
                }
                sb.Append(" WHERE 1=1 ");
                // Conditions are built against empinfo, so filters apply to employee columns.
                sb.Append(AllaTor.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));

                mCmd1.CommandText = sb.ToString();


                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        GradeIds = new List<int>();
                        while (dr.Read())
                        {                        
                            // A NULL GradeId would convert to 0 through Conversion.Val.
                            GradeIds.Add(Convert.ToInt32(Conversion.Val(Convert.ToString(dr["GradeId"]))));
                        }
                    }
                    dr.Close();
                }
                return GradeIds;

            }
            catch (Exception ex)
            {
                Type objExceptionProvider = Type.GetType("DaldeNix.DAL.StandardReimbursementDB");
                BelvaVik.ExceptionLog("Can not fetch Standard Reimbursement.", ex, objExceptionProvider, BelvaVik.BelvaVikType.DAL);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!(dr.IsClosed)) dr.Close();
                }
            }
        }


        /// <summary>
        /// Lists employees in grades that have stdreim rows, limited to employees current between
        /// fromDate and toDate, to the standard filters and, when pGradeId is above 0, to that
        /// grade; ordered by grade then emp_t_code.
        /// </summary>
        public List<DraroTro.BO.Employee> GetStdReimWiseEmployeeList(DateTime fromDate, DateTime toDate, int pGradeId, DraroTro.BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra)
        {
            // Created up front, so no matching rows yields an empty list, while an exception
            // yields null.
            List<DraroTro.BO.Employee> objEmployeeList = new List<BO.Employee>();
            DBCommon.GetCommand(ref mCmd1);
            DraroTro.BO.Employee obj = null;
            sb = new StringBuilder();

            try
            {
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                // DISTINCT collapses the repeats the join creates: an employee whose grade has
                // three stdreim rows appears once, as long as those rows share one gr_code.
                sb.Append(" SELECT distinct empinfo.emp_code, empinfo.emp_name, stdreim.gr_code, empinfo.Do_join, empinfo.do_left, empinfo.do_resign, empinfo.gradeId, empinfo.emp_t_code ");
                sb.Append(" FROM empinfo INNER JOIN stdreim ON empinfo.gradeId = stdreim.gradeId ");
                
                if (objStandardFilters != null && !string.IsNullOrEmpty(objStandardFilters.BatchID))
                {
                    sb.Append(" INNER JOIN atten on empinfo.gradeid = atten.gradeid AND empinfo.emp_code = atten.emp_code ");
                    sb.Append(" INNER JOIN BatchMast on BatchMast.Batchid = atten.Batchid ");
                }
                sb.Append(" WHERE 1=1 ");
                // BuildCurrentEmpCond receives mCmd1 by reference, so any parameters it adds are
                // bound before the standard filter and @gradeId, in step with their placeholders.
                sb.Append(AllaTor.BuildCurrentEmpCond(ref mCmd1, fromDate, toDate, AllaTor.EmpSettleType.Current, "", false, false));
                sb.Append(AllaTor.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                if (pGradeId > 0)
                {
                    // Added after the AllaTor conditions so its parameter is the last one bound.
                    sb.Append(" AND empinfo.gradeId = ? ");
                    mCmd1.Parameters.Add("@gradeId", OleDbType.Integer).Value = pGradeId;
                }
                sb.Append(" order by empinfo.gradeId, empinfo.emp_t_code");
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.Employee();
                            // These fields convert without Conversion.Val, so a NULL emp_code or
                            // GradeId throws and the catch returns null.
                            obj.emp_code = Convert.ToInt32(dr["emp_code"]);
                            obj.emp_name = Convert.ToString(dr["emp_name"]);
                            obj.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            obj.gr_code = Convert.ToString(dr["gr_code"]);
                            obj.GradeId = Convert.ToInt32(dr["GradeId"]);
                            // A NULL date throws InvalidCastException in Convert.ToDateTime, which
                            // also ends in the logged null result.
                            obj.do_join = Convert.ToDateTime(dr["do_join"]);
                            obj.do_left = Convert.ToDateTime(dr["do_left"]);
                            obj.do_resign = Convert.ToDateTime(dr["do_resign"]);
                            objEmployeeList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objEmployeeList;

            }
            catch (Exception ex)
            {
                Type objExceptionProvider = Type.GetType("DaldeNix.DAL.ReimbursementMasterDB");
                BelvaVik.ExceptionLog("Can not fetch employee Master list[Std reim].", ex, objExceptionProvider, BelvaVik.BelvaVikType.DAL);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!(dr.IsClosed)) dr.Close();
                }
            }
        }

        
    }
}
