/*
 * Builds and runs the recruitment queries for vacancies and candidates, and returns the results as
 * DataSets or DataTables. CandidateSearchReport and GetCandidateVacWiseReport assemble SQL text in
 * the shared StringBuilder field sb. They bind values as positional "?" parameters on the shared
 * command mCmd1 and run it through objDB. Most methods fill sb and mCmd1 again before each query,
 * and catch every exception and return null or an empty string instead. GetJobCode produces the
 * next unused vacancy job code. FillDesigMaster_Attachment configures a web SqlDataSource and runs
 * no query itself.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;


using HRLeave;
using SpineCommon;
using SpineWorkFlow;
using WebConnection;

namespace CyleZa
{
    public partial class VacancyMaster 
    {
        public int DesigId_Attach { get; set; }
        public string DesigName_Attach { get; set; }
        public string JDDoc_Attach { get; set; }

        /// <summary>
        /// Searches candidates for the shortlisting screens and reports. It starts from one fixed
        /// SELECT and appends one AND clause for each filter argument that is not empty. Empty
        /// strings, 0, -1 and "-Select-" mean "no filter" for their arguments. List arguments are
        /// pasted into IN ( ... ) as they stand. Scalar values are bound as "?" parameters. Because
        /// OleDb binds "?" by position, each parameter is added in the same order its clause is
        /// appended. Returns null on any exception.
        /// </summary>
        public DataSet CandidateSearchReport(string DesigList, string Locationlist, string RefMastlist, string Degreelist, string MajorInlist,
                                            string UniList, string PassGradelist, float fromExp, float toExp, string genderList, string hasPassport,
                                            string mVacancyId, string mReportType, string mVacancyCodeList, string mUniqueInfo1 = "", string mUniqueInfo2 = "", string mUniqueInfo3 = "",
                                            string PrefLocation = "", string mCreateFromDt = "", string mCreateTodt = "", string mFilter = "", string mGenericSearchString = "", int mCandidateStatusID = 0,
                                            int mRecEmpCode = 0,
                                            string mCanSkills = "", string mCanCompetency = "", string mCanExpMinYr = "", string mCanExpMaxYr = "", string mCanExpMinMnth = "", string CanExpMaxMnth = "",
                                            string mCanLang = "", string mCanReadComptncy = "", string mCanWriteComptncy = "", string mCanSpeakComptncy = "", bool ShowIJP = false,
                                            string mCanShowOnlyIJP_CanDataListRpt = "")
        {
            // sb and mCmd1 are instance fields shared by every query method in this class, so each
            // method sets them up again before building its own statement.
            sb = new System.Text.StringBuilder();
            DataSet ds = new DataSet();
            SpineGlobal.GetCommand(ref mCmd1);

            try
            { 
                // All four database types get the same SELECT text. Any other GDatabaseType value
                // appends nothing here, and the WHERE clauses below would then follow an empty
                // statement.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.OleDb:
                    case (int)SpineGlobal.DatabaseType.SqlServer:
                    case (int)SpineGlobal.DatabaseType.Oracle:
                    case (int)SpineGlobal.DatabaseType.MySql:
                        // DISTINCT collapses the repeated rows produced by the one-to-many joins
                        // to experience, qualification, skill and language rows. A candidate who
                        // has several shortlist rows can still appear more than once, because
                        // SortListedDate and JobHead differ between those rows.
                        sb.Append(" SELECT   distinct  CandidateMaster.CanCode, CandidateMaster.CanName, ");
                        sb.Append(" CandidateMaster.CanMiddleName, CandidateMaster.CanLastName, ");
                        sb.Append(" CandidateMaster.CanMobile1, CandidateMaster.CanPhone, ");
                        sb.Append(" CandidateMaster.CanMobile2, CandidateMaster.CanEmail, ");
                        sb.Append(" CandidateMaster.gender,CandidateMaster.HasPassport, CandidateMaster.ResumeFile, ");
                        sb.Append(" CandidateMaster.CanDob,CandidateMaster.TotalExp, CanCity,CandidateMaster.CandidateID ");
                        // Columns that are constant literals keep a fixed set of result columns
                        // for the screens that bind this DataSet, even though these values are not
                        // read from any table here.
                        sb.Append(" ,0 as IsFinalized,0 as IsMailed,0 as IsCalled, 0 as VacancyId, CandidateMaster.cancreatedate, SortListedDate, candidatetype, CandidateMaster.age ");
                        sb.Append(" ,CandidateMaster.CanAdd1, CandidateMaster.CanAdd2,CandidateMaster.CanAdd3,");
                        sb.Append(" CandidateMaster.CanPinCode,CandidateMaster.RefBy,CandidateMaster.RefId,'' as RefName,");
                        sb.Append(" CandidateMaster.PassportExpDt,CandidateMaster.PrefLocation,CandidateMaster.Status");
                        sb.Append(" , CandidateMaster.LastPosition, CandidateMaster.LastSal, CandidateMaster.ExpectedSal ");
                        sb.Append(" , CandidateMaster.HighestQuali, ");
                        sb.Append(" CandidateMaster.UniqueInfo1, CandidateMaster.UniqueInfo2, CandidateMaster.UniqueInfo3 ");
                        sb.Append(" ,CandidateStatus, empinfo.emp_name, vacancymaster.JobHead ");
                        sb.Append(" ,CanNationality, CanPhoto, CanVisaStatus, CanDept, CanIDPosition, ");
                        sb.Append(" PositionApplied, PrevOrgName, CanNotice ");
                        // ShowIJP adds columns only; it does not filter rows. IsIJP is 1 only when
                        // AppByExt_EmpCode is set and IsExEmp is 0. ExEmpName and ExEmpTCode come
                        // from the exEmp alias, which is joined on every call.
                        if (ShowIJP)
                        {
                            sb.Append(" ,Canli_link,CASE WHEN AppByExt_EmpCode IS NOT NULL AND IsExEmp = 0 THEN 1 ELSE 0 END AS IsIJP, ");
                            sb.Append(" AppByExt_EmpCode,IsExEmp,exEmp.emp_Name ExEmpName,exEmp.Emp_t_code ExEmpTCode ");
                        }
                        sb.Append(" , CandidateMaster.RefRemark ");

                        sb.Append(" FROM (CandidateMaster left join  candidateExpMaster ");
                        sb.Append(" on CandidateMaster.CandidateID = CandidateExpMaster.CandidateID)  left join CandidateQualiMaster ");
                        sb.Append(" on CandidateMaster.CandidateID = CandidateQualiMaster.CandidateID ");
                        sb.Append(" Left join ExtReferenceMaster ");
                        sb.Append(" on CandidateMaster.RefId=ExtReferenceMaster.RefId ");
                        sb.Append(" Left join SortListedCan ");
                        sb.Append(" on CandidateMaster.CandidateID=SortListedCan.CandidateID");
                        sb.Append(" left join CandidateStatusMast ");
                        sb.Append(" on CandidateMaster.CandidateStatusID=CandidateStatusMast.CandidateStatusID LEFT JOIN empinfo ");
                        sb.Append(" ON CandidateMaster.RecEmpCode=empinfo.emp_code ");
                        sb.Append(" LEFT JOIN empinfo exEmp ");
                        sb.Append(" ON CandidateMaster.AppByExt_EmpCode=exEmp.emp_code ");
                        // The available-for-shortlist report links a candidate to a vacancy by the
                        // candidate's own JobCode. Every other report type links through the
                        // vacancy of the candidate's shortlist row.
                        if (mReportType == "avl_for_shrtlst")
                        {
                            sb.Append(" LEFT JOIN VacancyMaster ON VacancyMaster.JobCode=CandidateMaster.JobCode ");
                        }
                        else
                        {
                            sb.Append(" LEFT JOIN VacancyMaster ON VacancyMaster.VacancyId=SortListedCan.VacancyId ");
                        }

                        sb.Append(" LEFT JOIN CandidateSkills ON CandidateMaster.CandidateID=CandidateSkills.CandidateID ");
                        sb.Append(" LEFT JOIN SkillMast ON CandidateSkills.SkillId=SkillMast.SkillId ");

                        sb.Append(" LEFT JOIN CandidateLang ON CandidateMaster.CandidateID=CandidateLang.CandidateID ");
                        sb.Append(" LEFT JOIN Lang_Mast ON CandidateLang.Lang_ID=Lang_Mast.Lang_ID ");
                        // "Where 1=1" lets each optional condition below begin with "And",
                        // whichever conditions end up present.
                        sb.Append(" Where 1=1 ");
                        break;

                }

                // Available candidates are those with status 'O', or with status 'F' that have no
                // row in SortListedCan for any vacancy.
                if (mReportType == "avl_for_shrtlst")
                {
                    sb.Append(" And (( CandidateMaster.Status = 'O' or ");
                    sb.Append(" ( CandidateMaster.Status = 'F' AND CandidateMaster.CandidateID  ");
                    sb.Append(" NOT IN ( SELECT CandidateID FROM SortListedCan )))) ");
                }

                if (mReportType != "avl_for_shrtlst")
                {
                    // The report type picks which shortlist rows count. "shrtlst_by_hr" takes any
                    // shortlisted candidate. The requester and HOD types need a row with
                    // IsFinalized=1. "Selected Candidates by HR" needs a row with IsFinalized=0.
                    // The subqueries test SortListedCan as a whole, not only the vacancy filtered
                    // below.
                    if (mReportType == "shrtlst_by_hr")
                    {
                        sb.Append(" And CandidateMaster.CandidateID in (");
                        sb.Append(" Select CandidateID from SortListedCan where 1=1 ) ");
                    }
                    else if (mReportType == "shrtlst_by_reqstr" || mReportType == "Selected Candidates by HOD")
                    {
                        sb.Append(" And CandidateMaster.CandidateID in (");
                        sb.Append(" Select CandidateID from SortListedCan where IsFinalized=1 ) ");
                    }
                    if (mReportType == "Selected Candidates by HR")
                    {
                        sb.Append(" And CandidateMaster.CandidateID in (");
                        sb.Append(" Select CandidateID from SortListedCan where IsFinalized = 0 ) ");
                    }

                    // The vacancy filter applies only to report types other than avl_for_shrtlst.
                    // The string mVacancyId is bound to an Integer parameter, so a non-numeric
                    // value fails when the command runs, and the method then returns null.
                    if (mVacancyId != "")
                    {
                        sb.Append(" AND VacancyMaster.VacancyId = ? ");
                        // Clearing here removes any parameters left on the shared command. It runs
                        // only when a vacancy id is given, and that is before any other parameter
                        // is added in this method.
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                        mCmd1.Parameters["@VacancyId"].Value = mVacancyId;
                    }
                }

                // Each list argument is inserted directly between "In ( " and " )". The caller
                // must therefore pass a ready SQL list, e.g. "'Manager','Clerk'" for two
                // designations.
                if (DesigList != "")
                {
                    sb.Append(" And CandidateExpMaster.DesigName In ( ");
                    sb.Append(DesigList);
                    sb.Append(" )");
                }
                if (mVacancyCodeList != "")
                {
                    // Only the text after the first hyphen is used as the job code list; for
                    // "Dev-V004" that is "V004". A value with no hyphen makes sVacCode[1] throw,
                    // and the method returns null.
                    string[] strVac = { "-" };
                    string[] sVacCode = mVacancyCodeList.Split(strVac, StringSplitOptions.None);
                    sb.Append(" And CandidateMaster.JobCode In ('");
                    sb.Append(sVacCode[1]);
                    sb.Append(" )");
                }

                if (Locationlist != "")
                {
                    sb.Append(" And CandidateMaster.CanCity In ( ");
                    sb.Append(Locationlist);
                    sb.Append(" )");
                }
                if (RefMastlist != "")
                {
                    sb.Append(" And CandidateMaster.RefId In ( ");
                    sb.Append(RefMastlist);
                    sb.Append(" )");
                }
                if (Degreelist != "")
                {
                    sb.Append(" And CandidateQualiMaster.Degree In ( ");
                    sb.Append(Degreelist);
                    sb.Append(" )");
                }
                if (MajorInlist != "")
                {
                    sb.Append(" And CandidateQualiMaster.MajorIn In ( ");
                    sb.Append(MajorInlist);
                    sb.Append(" )");
                }
                if (UniList != "")
                {
                    sb.Append(" And CandidateQualiMaster.University In ( ");
                    sb.Append(UniList);
                    sb.Append(" )");
                }
                if (PassGradelist != "")
                {
                    sb.Append(" And CandidateQualiMaster.PassGrade In ( ");
                    sb.Append(PassGradelist);
                    sb.Append(" )");
                }
                // -1 in either bound turns the experience filter off; both bounds must be set. For
                // example, fromExp 2 and toExp 5 keep TotalExp from 2 through 5 inclusive.
                if (fromExp != -1 && toExp != -1)
                {
                    sb.Append(" And CandidateMaster.TotalExp >= ? And CandidateMaster.TotalExp <= ? ");
                    mCmd1.Parameters.Add("@fromExp", OleDbType.Single);
                    mCmd1.Parameters.Add("@toExp", OleDbType.Single);
                    mCmd1.Parameters["@fromExp"].Value = fromExp;
                    mCmd1.Parameters["@toExp"].Value = toExp;
                }
                if (genderList != "")
                {
                    sb.Append(" And CandidateMaster.Gender In ( ");
                    sb.Append(genderList);
                    sb.Append(" )");
                }
                if (hasPassport != "")
                {
                    sb.Append(" And CandidateMaster.HasPassport In ( ");
                    sb.Append(hasPassport);
                    sb.Append(" )");
                }

                if (mCanSkills != "")
                {
                    sb.Append(" And SkillMast.SkillName In ( ");
                    sb.Append(mCanSkills);
                    sb.Append(" )");
                }
                if (mCanCompetency != "")
                {
                    sb.Append(" And CandidateSkills.Competency In ( ");
                    sb.Append(mCanCompetency);
                    sb.Append(" )");
                }
                // A year range takes precedence. The month range is used only when the year range
                // is not fully given. Both are BETWEEN tests, so the bounds are inclusive, and
                // they are bound as VarChar strings.
                if (mCanExpMinYr != "" && mCanExpMaxYr != "")
                {
                    sb.Append(" And ( CandidateSkills.ExpYears between ? and ? ) ");
                    mCmd1.Parameters.Add("@ExpMinYr", OleDbType.VarChar).Value = mCanExpMinYr;
                    mCmd1.Parameters.Add("@ExpMaxYr", OleDbType.VarChar).Value = mCanExpMaxYr;
                }
                else if (mCanExpMinMnth != "" && CanExpMaxMnth != "")
                {
                    sb.Append(" And ( CandidateSkills.ExpMonths between ? and ? ) ");
                    mCmd1.Parameters.Add("@ExpMinMnth", OleDbType.VarChar).Value = mCanExpMinMnth;
                    mCmd1.Parameters.Add("@ExpMaxMnth", OleDbType.VarChar).Value = CanExpMaxMnth;
                }
                else if (mCanExpMinYr != "" && mCanExpMaxYr != "" && mCanExpMinMnth != "" && CanExpMaxMnth != "")
                {
                    sb.Append(" And (CandidateSkills.ExpYears between ? and ? ");
                    sb.Append(" and CandidateSkills.ExpMonths between ? and ?) ");
                    mCmd1.Parameters.Add("@ExpMinYr", OleDbType.VarChar).Value = mCanExpMinYr;
                    mCmd1.Parameters.Add("@ExpMaxYr", OleDbType.VarChar).Value = mCanExpMaxYr;
                    mCmd1.Parameters.Add("@ExpMinMnth", OleDbType.VarChar).Value = mCanExpMinMnth;
                    mCmd1.Parameters.Add("@ExpMaxMnth", OleDbType.VarChar).Value = CanExpMaxMnth;
                }
                if (mCanLang != "")
                {
                    sb.Append(" And Lang_Mast.Lang_Name In ( ");
                    sb.Append(mCanLang);
                    sb.Append(" )");
                }
                if (mCanReadComptncy != "")
                {
                    sb.Append(" And CandidateLang.ReadCompetency In ( ");
                    sb.Append(mCanReadComptncy);
                    sb.Append(" )");
                }
                if (mCanWriteComptncy != "")
                {
                    sb.Append(" And CandidateLang.WriteCompetency In ( ");
                    sb.Append(mCanWriteComptncy);
                    sb.Append(" )");
                }
                if (mCanSpeakComptncy != "")
                {
                    sb.Append(" And CandidateLang.SpeakCompetency In ( ");
                    sb.Append(mCanSpeakComptncy);
                    sb.Append(" )");
                }

                // "-Select-" is the placeholder value of a drop-down and is treated like an empty
                // preferred location.
                if (PrefLocation != "-Select-" && PrefLocation != "")
                {
                    sb.Append(" And CandidateMaster.PrefLocation=? ");
                    mCmd1.Parameters.Add("@PrefLocation", OleDbType.VarChar);
                    mCmd1.Parameters["@PrefLocation"].Value = PrefLocation;
                }
                if (mUniqueInfo1 != "")
                {
                    sb.Append(" And CandidateMaster.UniqueInfo1=? ");
                    mCmd1.Parameters.Add("@UniqueInfo1", OleDbType.VarChar);
                    mCmd1.Parameters["@UniqueInfo1"].Value = mUniqueInfo1;
                }
                if (mUniqueInfo2 != "")
                {
                    sb.Append(" And CandidateMaster.UniqueInfo2=? ");
                    mCmd1.Parameters.Add("@UniqueInfo2", OleDbType.VarChar);
                    mCmd1.Parameters["@UniqueInfo2"].Value = mUniqueInfo2;
                }
                if (mUniqueInfo3 != "")
                {
                    sb.Append(" And CandidateMaster.UniqueInfo3=? ");
                    mCmd1.Parameters.Add("@UniqueInfo3", OleDbType.VarChar);
                    mCmd1.Parameters["@UniqueInfo3"].Value = mUniqueInfo3;
                }
                // Both dates must be present, or no date filter is added. Convert.ToDateTime
                // parses the strings with the current culture. An unparsable date throws, and the
                // method returns null.
                if (mCreateFromDt != "" && mCreateTodt != "")
                {
                    sb.Append(" And ( CandidateMaster.CanCreateDate >= ? AND CandidateMaster.CanCreateDate <= ? ) ");
                    mCmd1.Parameters.Add("@CanCreateFromDate", OleDbType.DBDate);
                    mCmd1.Parameters["@CanCreateFromDate"].Value = Convert.ToDateTime(mCreateFromDt);
                    mCmd1.Parameters.Add("@CanCreateToDate", OleDbType.DBDate);
                    mCmd1.Parameters["@CanCreateToDate"].Value = Convert.ToDateTime(mCreateTodt);
                }
                // 0 means any status. RecEmpCode is filtered only for positive codes, so 0 and
                // negative values both mean any recruiter.
                if (mCandidateStatusID != 0)
                {
                    sb.Append(" And CandidateMaster.CandidateStatusID=? ");
                    mCmd1.Parameters.Add("@CandidateStatusID", OleDbType.Integer);
                    mCmd1.Parameters["@CandidateStatusID"].Value = mCandidateStatusID;
                }
                if (mRecEmpCode > 0)
                {
                    sb.Append(" And CandidateMaster.RecEmpCode=? ");
                    mCmd1.Parameters.Add("@RecEmpCode", OleDbType.Integer);
                    mCmd1.Parameters["@RecEmpCode"].Value = mRecEmpCode;
                }
                // Only the exact string "1" turns on this filter. It keeps the same rows that the
                // IsIJP column marks as 1.
                if (mCanShowOnlyIJP_CanDataListRpt == "1")
                {
                    sb.Append(" And (CandidateMaster.IsExEmp = 0 AND AppByExt_EmpCode is not null) ");
                }

                // mFilter is appended verbatim after every built-in condition. It must therefore
                // be empty or a complete fragment that starts with its own connector, such as "
                // AND ...".
                sb.Append(mFilter);

                // The free-text search joins many candidate columns into one string and matches it
                // with LIKE against the trimmed text wrapped in "%". For example, " smith "
                // becomes "%smith%". A term can therefore also match across the boundary of two
                // adjacent columns.
                if (mGenericSearchString != "")
                {
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)SpineGlobal.DatabaseType.SqlServer:
                            // ISNULL turns each NULL column into '' so that one empty column does
                            // not make the whole SQL Server concatenation NULL.
                            sb.Append(" AND (ISNULL(CanCode,'')  +  ISNULL(CandidateType,'')   +  ISNULL(CanTitle,'')   +  ISNULL(CanName,'')   +  ");
                            sb.Append(" ISNULL(CanMiddleName,'')   +  ISNULL(CanLastName,'')   + ISNULL(CanPhone,'')   + ");
                            sb.Append(" ISNULL(CanMobile1,'')   +  ISNULL(CanMobile2,'')   +  ISNULL(CanEmail,'')   +  ISNULL(CanAdd1,'')   +  ");
                            sb.Append(" ISNULL(CanAdd2,'')   +  ISNULL(CanAdd3,'')   +  ISNULL(CanCity,'')   +  ISNULL(CanPinCode,'')   +");
                            sb.Append(" ISNULL(PrefLocation,'')   +  ISNULL(CandidateMaster.JobCode,'')   +  ISNULL(CandidateMaster.RefRemark,'')   +  ISNULL(MediRemark,'')  + ");
                            sb.Append(" ISNULL(UniqueInfo1,'')    +  ISNULL(UniqueInfo2,'')   +  ISNULL(UniqueInfo3,'')   +  ");
                            sb.Append(" ISNULL(LastPosition,'')   +  ISNULL(HighestQuali,'') ) like ? ");
                            mCmd1.Parameters.Add("@SearchString", OleDbType.VarChar).Value = "%" + mGenericSearchString.Trim() + "%";
                            break;
                        // MySql, and any type not listed here, gets no search condition, so
                        // mGenericSearchString has no effect there.
                        case (int)SpineGlobal.DatabaseType.MySql:
                            sb.Append("");
                            break;

                        case (int)SpineGlobal.DatabaseType.Oracle:
                            // Oracle's || treats a NULL operand as an empty string, so no
                            // per-column NULL handling is needed here.
                            sb.Append(" AND (CanCode ||  CandidateType  ||  CanTitle  ||  CanName  ||  CanMiddleName  ||  CanLastName  ||  CanPhone || ");
                            sb.Append(" CanMobile1  ||  CanMobile2  ||  CanEmail  ||  CanAdd1  ||  CanAdd2  ||  CanAdd3  ||  CanCity  ||  ");
                            sb.Append(" CanPinCode  || PrefLocation  ||  CandidateMaster.JobCode  ||  CandidateMaster.RefRemark  ||  MediRemark  ||  ");
                            sb.Append(" UniqueInfo1   ||  UniqueInfo2  ||  UniqueInfo3  ||  LastPosition  ||  HighestQuali  ) like ? ");
                            mCmd1.Parameters.Add("@SearchString", OleDbType.VarChar).Value = "%" + mGenericSearchString.Trim() + "%";
                            break;

                    }

                }


                sb.Append(" order by canName ");

                // The full text is copied onto the command first and then handed to ExecDataSet
                // together with the command's parameter collection.
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Returns the ids of vacancies requested by mEmpCode that can no longer be edited. A
        /// vacancy qualifies when a recruitment workflow log row for it has been viewed, or it is
        /// marked IsEditable 'N', or IsApproved is non-zero. The comma join is an inner join, so a
        /// vacancy with no workflow log row is never returned. DISTINCT removes the repeats from
        /// multiple log rows. Returns null on any exception.
        /// </summary>
        public DataSet DataEditable(int mEmpCode)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new System.Text.StringBuilder();
            DataSet ds = new DataSet();

            try
            {
                sb.Append(" SELECT distinct VacancyId ");
                sb.Append(" FROM VacancyMaster, WorkFlow_Log where ");
                sb.Append(" VacancyMaster.VacancyId = WorkFlow_Log.App_ID And ");
                sb.Append(" (WorkFlow_Log.Viewed_Flag = 'Y' OR VacancyMaster.IsEditable = 'N' OR VacancyMaster.IsApproved <> 0) ");
                sb.Append(" And WorkFlow_Log.WorkModule_ID = ? And VacancyMaster.ReqEmp_code = ? ");
                // The first "?" is the workflow module and the second is the employee, so the
                // parameters are added in that order.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@empcode", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = Convert.ToInt32(WorkFlowRules.Modules.RecruitmentActivity);
                mCmd1.Parameters["@empcode"].Value = mEmpCode;
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Lists the approval history of one vacancy in the recruitment workflow, one row per
        /// logged stage, in ascending w_Stage order. WorkFlow_Rule is matched on both module and
        /// stage to find the approval level, and Aprlevel_Mast then supplies that level's display
        /// name. A logged stage with no matching rule or level row is dropped by the inner joins.
        /// Returns null on any exception.
        /// </summary>
        public DataTable GetApprovalStatus(int mVacancyID)
        {
            DataTable dtbl = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" Select WorkFlow_Log.App_ID, WorkFlow_Log.w_Stage, Aprlevel_Mast.Apr_level_Name, ");
                sb.Append(" WorkFlow_Log.Apr_emp_code, WorkFlow_Log.Action_ID, WorkFlow_Log.Feedback_Apr ");
                sb.Append(" from WorkFlow_Log, VacancyMaster, WorkFlow_Rule, Aprlevel_Mast ");
                sb.Append(" Where WorkFlow_Log.App_ID = VacancyMaster.VacancyId ");
                sb.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                sb.Append(" And WorkFlow_Rule.Apr_level_Id = Aprlevel_Mast.Apr_level_Id ");
                sb.Append(" And WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage ");
                sb.Append(" And WorkFlow_Log.WorkModule_ID = ? And VacancyMaster.VacancyId = ? ");
                sb.Append(" Order By WorkFlow_Log.w_Stage ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = Convert.ToInt32(WorkFlowRules.Modules.RecruitmentActivity);
                mCmd1.Parameters["@VacancyId"].Value = mVacancyID;
                // getDataTable turns the DataSet returned by ExecDataSet into the DataTable that
                // this method returns.
                dtbl = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtbl;
            }
            catch (Exception ex)
            {
                dtbl = null;
                return null;
            }
        }
        /// <summary>
        /// Reset All Fields for This Class
        /// </summary>
        public void ResetFields()
        {
            // DatePosted is reset to the current time rather than cleared. Nullable fields go back
            // to null, numeric fields to 0 and text fields to empty strings.
            DatePosted = GlobalFunctions.getDateTimeNow();
            NoPost = 0;
            Location = string.Empty;
            Quali = string.Empty;
            JobHead = string.Empty;
            JobDesc = string.Empty;
            ExpYear = 0;
            Skills = string.Empty;
            ReqEmp_code = 0;
            VisibleOnDesk = 0;
            Remark = string.Empty;
            VacancyType = 0;
            Apr_remark = string.Empty;
            IsApproved = null;
            FilledPost = 0;
            DateofLastfilled = null;
            DesigID = 0;
            DesigName = string.Empty;
            JobCode = string.Empty;
            JobDept = string.Empty;
            JobArea = string.Empty;
            CurrJobStength = 0;
            ReqComment = string.Empty;
            ReqNature = 0;
            VacNature = 0;
            VacRemark = string.Empty;
            ReportEmp_code = null;
            ReportEmp_Name = string.Empty;
            ReqDirectReportNo = null;
            VacAddQuli = string.Empty;
            VacSpecificQuli = string.Empty;
            JobSalary = string.Empty;
            VacFillDays = string.Empty;
            VacResp = string.Empty;
            ISPCReq = 0;
            IsDeskAvailable = 0;
            IsPhoneReq = 0;
            IsEditable = string.Empty;
            GroupId = null;
            UnitId = null;
            CategoryId = null;
            DivisionId = null;
            gr_code = string.Empty;
            Br_code = string.Empty;
            EmpDept = string.Empty;
            SubmitToHod = 0;
            ReqExpMonth = 0;
            ReqExpYears = 0;
        }


        /// <summary>
        /// Get JobCode, to be Auto Generated
        /// </summary>
        public string GetJobCode()
        {
            // The reader is declared outside the try block so that the finally block can close it
            // whatever path is taken.
            System.Data.Common.DbDataReader dr = null;

            try
            {
                string strJob = string.Empty;
                string strMax = string.Empty;
                EmpLogin lg = null;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();

                // The highest VacancyId is the starting point for the new code. On an empty table
                // MAX returns NULL, which Convert.ToString turns into "", and the next check then
                // replaces it with "0".
                sb.Append("SELECT MAX(VacancyId) FROM VacancyMaster");
                
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr.HasRows)
                {
                    // The reader is closed straight after the one value is read, because the
                    // shared command is reused for the lookups below.
                    dr.Read();
                    strMax = Convert.ToString(dr[0]);
                    dr.Close();
                    if (strMax.Trim() == string.Empty)
                    {
                        strMax = "0";
                    }

                    lg = new EmpLogin(mProvider);
                    // The new code is "V00" followed by whatever max_vouch returns for the highest
                    // id. If the reader returns no row at all, "V001" is used instead.
                    strJob = "V00" + Convert.ToString(lg.max_vouch(strMax));
                }
                else
                {
                    strJob = "V001";
                }

                // This covers the path where the reader was not already closed after the read
                // above.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }

                sb.Clear();
                sb.Append(" SELECT VacancyId FROM VacancyMaster ");
                sb.Append(" Where JobCode=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JobCode", OleDbType.VarChar);

                // Repeats until the candidate code matches no existing VacancyMaster.JobCode.
                // While a match exists, the whole current code is passed to max_vouch and the
                // result is tried next. The same command text and parameter are reused, and only
                // the parameter value changes on each pass.
                while (true)
                {
                    bool isRecord = false;
                    mCmd1.Parameters["@JobCode"].Value = strJob;
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            isRecord = true;
                        }

                        // Each reader is closed before the next pass, because a new reader is
                        // opened on every iteration.
                        dr.Close();
                    }

                    if (!isRecord)
                    {
                        break;
                    }

                    lg = new EmpLogin(mProvider);
                    strJob = Convert.ToString(lg.max_vouch(strJob));
                }

                return strJob;

            }
            catch (Exception ex)
            {
                // Any failure, including a failure in max_vouch, yields an empty string rather
                // than a job code, so callers must check for "".
                return "";
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Reports recruitment costs for candidates who have CanEmpInfo and designation rows,
        /// because those two tables are inner-joined. Each row also carries the vacancy's JobHead
        /// and, for types C, A and I, a JobPosting column naming the referral source. TotalCost is
        /// the sum of the four cost columns, e.g. 1000 + 500 + 200 + 0 = 1700. Under standard SQL
        /// arithmetic a NULL in any of them makes TotalCost NULL. Returns null on any exception.
        /// </summary>
        public DataTable GetCandidateVacWiseReport(string strVacancyID, string mRefBy, int mRefId, string mFromDt, string mToDt, string pFilter)
        {
            DataTable dtbl = new DataTable();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new System.Text.StringBuilder();

                // Only the name concatenation differs by database: || for Oracle, + for SQL Server
                // and CONCAT for MySql. The same column list is written out once for each of these
                // three types.
                switch(SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" select CanCode,CanName||' '||CanMiddleName||' '||CanLastName as CandName,CanEmpInfo.Emp_t_code,RecrCost,ConsultFee");
                        sb.Append(" ,JoinBonus, ShiftCharge, RecrCost+ConsultFee+JoinBonus+ShiftCharge as TotalCost,CanEmpInfo.Remark, JobHead ");

                        // JobPosting is chosen by the referral type. "C" gives the external
                        // reference organisation, "A" the advertisement newspaper and "I" the
                        // referring employee's name. Any other mRefBy, including "", adds no
                        // JobPosting column.
                        if(mRefBy=="C")
                        {
                            sb.Append(" ,ExtReferenceMaster.OrgName JobPosting ");                            
                        }
                        else if(mRefBy=="A")
                        {
                            sb.Append(" , AdvMaster.NewsPaperName JobPosting ");
                        }
                        else if(mRefBy=="I")
                        {
                            sb.Append(" , empinfo.emp_name JobPosting ");
                        }
                        break;

                    case (int)SpineGlobal.DatabaseType.SqlServer:
                        sb.Append(" select CanCode,CanName+' '+CanMiddleName+' '+CanLastName as CandName,CanEmpInfo.Emp_t_code,RecrCost,ConsultFee");
                        sb.Append(" ,JoinBonus,ShiftCharge,RecrCost+ConsultFee+JoinBonus+ShiftCharge as TotalCost,CanEmpInfo.Remark, JobHead ");

                        if (mRefBy == "C")
                        {
                            sb.Append(" ,ExtReferenceMaster.OrgName JobPosting ");
                        }
                        else if (mRefBy == "A")
                        {
                            sb.Append(" , AdvMaster.NewsPaperName JobPosting ");
                        }
                        else if (mRefBy == "I")
                        {
                            sb.Append(" , empinfo.emp_name JobPosting ");
                        }
                        break;
                    case (int)SpineGlobal.DatabaseType.MySql:
                        sb.Append(" select CanCode,CONCAT(CanName ,' ' ,CanMiddleName , ' ' , CanLastName) as CandName,CanEmpInfo.Emp_t_code,RecrCost,ConsultFee");
                        sb.Append(" ,JoinBonus,ShiftCharge,RecrCost+ConsultFee+JoinBonus+ShiftCharge as TotalCost,CanEmpInfo.Remark, JobHead ");

                        if (mRefBy == "C")
                        {
                            sb.Append(" , ExtReferenceMaster.OrgName JobPosting ");
                        }
                        else if (mRefBy == "A")
                        {
                            sb.Append(" , AdvMaster.NewsPaperName JobPosting ");
                        }
                        else if (mRefBy == "I")
                        {
                            sb.Append(" , empinfo.emp_name JobPosting ");
                        }
                        break;
                }

                sb.Append(" ,desigmaster.DesigName, CanEmpInfo.br_code ");
                sb.Append(" from CandidateMaster inner join CanEmpInfo ");
                sb.Append(" ON CandidateMaster.CandidateID=CanEmpInfo.CandidateID  inner join desigmaster ");
                sb.Append(" ON CanEmpInfo.DesigId=desigmaster.DesigId LEFT JOIN SortListedCan ");
                sb.Append(" ON SortListedCan.CandidateID=CandidateMaster.CandidateID LEFT JOIN VacancyMaster ");
                sb.Append(" ON VacancyMaster.VacancyId=SortListedCan.VacancyId LEFT JOIN ExtReferenceMaster ");
                // Each referral table is joined only when CandidateMaster.RefBy has the matching
                // letter. This keeps a RefId from being matched against the wrong source table,
                // and for each row only the source named by RefBy fills in.
                sb.Append(" ON CandidateMaster.RefId=ExtReferenceMaster.RefId And CandidateMaster.RefBy ='C' LEFT JOIN AdvMaster  ");
                sb.Append(" ON CandidateMaster.RefId=AdvMaster.AdvId And CandidateMaster.RefBy ='A' LEFT JOIN empinfo ");
                sb.Append(" ON CandidateMaster.RefId=empinfo.emp_code  And CandidateMaster.RefBy ='I'  ");
                sb.Append(" where 1=1 ");

                mCmd1.Parameters.Clear();

                // "0" means all vacancies. Any other value is bound to an Integer parameter and
                // converted when the command runs.
                if (strVacancyID != "0")
                {
                    sb.Append(" and VacancyMaster.VacancyId=? ");

                    mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer).Value = strVacancyID;
                }

                // A referral type with a positive mRefId narrows the report to one specific
                // source. A referral type without an id filters only by the type letter. An empty
                // mRefBy applies no referral filter, whatever mRefId holds.
                if (mRefBy != "" && mRefId > 0)
                {
                    if(mRefBy=="C")
                    {
                        sb.Append(" and RefBy='C' and ExtReferenceMaster.refid =? ");
                    }
                    else if(mRefBy=="A")
                    {
                        sb.Append(" and RefBy='A' and AdvMaster.AdvId =? ");
                    }
                    else if (mRefBy == "I")
                    {
                        sb.Append(" and RefBy='I' and empinfo.emp_code =? ");
                    }
                    mCmd1.Parameters.Add("@refid", OleDbType.Integer).Value = mRefId;
                }
                else if (mRefBy != "")
                {
                    sb.Append(" and CandidateMaster.RefBy =? ");

                    mCmd1.Parameters.Add("@RefBy", OleDbType.VarChar).Value = mRefBy;
                }

                // Both join dates must be present, or no date filter is added. The range is
                // inclusive at both ends, and the strings are converted to dates when the command
                // runs.
                if (mFromDt != "" && mToDt != "")
                {
                    sb.Append(" and CanEmpInfo.do_join >= ? and CanEmpInfo.do_join <= ? ");

                    mCmd1.Parameters.Add("@do_join1", OleDbType.Date).Value = mFromDt;
                    mCmd1.Parameters.Add("@do_join2", OleDbType.Date).Value = mToDt;
                }

                mCmd1.CommandText = sb.ToString();

                dtbl = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtbl;

            }
            catch (Exception ex)
            {
                dtbl = null;
                return null;
            }
        }

        /// <summary>
        /// Points a web SqlDataSource at the designations that have a job description document
        /// attached (JDDoc is not NULL), sorted by name. It sets the command text, the OleDb
        /// provider name and the mProvider connection string, and then hands the data source to
        /// objDB. No query runs in this method itself.
        /// </summary>
        public void FillDesigMaster_Attachment(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string mFilterCond = "")
        {
            sb = new System.Text.StringBuilder();

            sb.Append(" SELECT DesigId, DesigName, JDDoc FROM DesigMaster ");
            sb.Append(" WHERE JDDoc IS NOT NULL ");
            // mFilterCond is inserted after the IS NOT NULL test and before ORDER BY. It must
            // therefore be empty or a fragment that starts with its own connector, such as " AND
            // DesigId = 5".
            sb.Append(mFilterCond);
            sb.Append(" ORDER BY DesigName ");

            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = "System.Data.OleDb";
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
    }
}
