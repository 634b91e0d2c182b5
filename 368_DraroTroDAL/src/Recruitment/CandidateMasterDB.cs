/*
 * Maps rows of the CandidateMaster table to and from CandidateMaster objects through one database
 * handle built for a named connection string. Save picks an INSERT or an UPDATE by whether
 * CandidateID is zero, builds SQL with positional ? placeholders and binds 58 parameters in one
 * column order that fits both statements; Delete removes one row by CandidateID. GetList and
 * GetItem run a 58-column SELECT and copy each column into an object, turning NULLs into empty
 * strings, zeros or DateTime.MinValue. The command, reader, SQL builder and result objects are
 * instance fields that every call reuses, and each method catches its own exceptions, logs them
 * and returns -1 or null instead of throwing.
 */
using System;
using System.Configuration;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using System.Data.Common;
using System.Data.OleDb;
using SpineCommonLib;
using System.Collections.Generic;
using System.Text;
using Microsoft.VisualBasic;
using DraroTro.BO.Recruitment;

namespace DraroTro.DAL.Recruitment
{
    /// <summary>
    /// One instance is bound to one connection, chosen in the constructor. After that the methods
    /// can be called in any order, because each one rebuilds its command text and parameter list
    /// from scratch before running anything.
    /// </summary>
    public class CandidateMasterDB
    {
        /// <summary>
        /// Full name of this class, passed to Type.GetType in each catch block so the logger
        /// receives this class's Type. It must stay equal to the namespace plus class name, or the
        /// lookup returns null.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.Recruitment.CandidateMasterDB";
        /// <summary>
        /// Replaced with a new StringBuilder at the start of every method, so no SQL text carries
        /// over between calls.
        /// </summary>
        private StringBuilder sb = null;

        /// <summary>
        /// Set once by the constructor and used by every method to run commands; no method
        /// recreates it.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Passed by ref to DBCommon.GetCommand at the start of each method. Only its CommandText
        /// and Parameters are used, and both are handed to objDB rather than the command being
        /// executed directly.
        /// </summary>
        private System.Data.OleDb.OleDbCommand mCmd1 = null;
        /// <summary>
        /// Holds the reader from the last GetList or GetItem call. Because it is a field and not a
        /// local, the finally blocks can still see it and close it when an exception escapes
        /// mid-read.
        /// </summary>
        private System.Data.Common.DbDataReader dr = null;

        /// <summary>
        /// Scratch object used by GetList, which makes a new one per row, and by GetItem, which
        /// makes a new one per call. In Save and Delete the parameter of the same name shadows this
        /// field, so those methods work on the caller's object.
        /// </summary>
        private CandidateMaster objCandidateMaster = null;
        /// <summary>
        /// Replaced with a new list on each GetList call, so a list returned earlier is not changed
        /// by a later call.
        /// </summary>
        private List<CandidateMaster> lstCandidateMaster = null;


        /// <summary>
        /// Name of the entry in the application's connectionStrings configuration; it selects both
        /// the connection string and the provider name.
        /// </summary>
        string mCompanyCode = "";
        /// <summary>
        /// Holds the connection string, first as read from configuration and then as returned by
        /// GlobalFunctions.EncodeData. The second form is what both the factory and GetMaxID
        /// receive.
        /// </summary>
        string mProvider = "";
        /// <summary>
        /// Numeric value derived from the configured ProviderName by
        /// GlobalFunctions.SetDatabaseType, passed with the connection string to
        /// SpineDatabaseFactory.CreateFactory.
        /// </summary>
        int mGDatabaseType = 0;
        /// <summary>
        /// Has no try/catch, so a name missing from configuration fails here:
        /// ConnectionStrings[name] returns null, and reading ConnectionString from it throws a
        /// NullReferenceException to the caller. The field initializers run first, so the fields
        /// hold an empty string and 0 until these lines overwrite them.
        /// </summary>
        public CandidateMasterDB(string mCompanyCode)
        {
            this.mCompanyCode=mCompanyCode;
            // Looked up by mCompanyCode, so each company code in configuration maps to its own
            // connection.
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // Reads ProviderName, not ConnectionString, from the same configuration entry, so both
            // values come from one entry.
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // SetDatabaseType above works from the raw configuration entry, while every use after
            // this line gets the string returned by EncodeData.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            // objDB is created only here; every later call in this class goes through this one
            // instance.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        /// <summary>
        /// Inserts when CandidateID is 0 and updates otherwise. Returns whatever objDB.ExecNonQuery
        /// returns, or -1 after logging an exception. On the insert path the caller's object is
        /// changed: its CandidateID is overwritten with the GetMaxID result before execution, so
        /// after the call the caller holds the key that was written. A negative CandidateID is
        /// nonzero and so takes the update path.
        /// </summary>
        public int Save(CandidateMaster objCandidateMaster)
        {
            try
            {
                // Prepares mCmd1 for reuse. The field is passed by ref, so the helper may assign a
                // new command to it.
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                // Zero is the only value treated as new. For example, CandidateID 0 builds the
                // INSERT, while 17 builds an UPDATE ending in WHERE CandidateID = ?.
                if (objCandidateMaster.CandidateID == 0)
                {
                    // The INSERT lists 58 columns with CandidateID last, matching the 58
                    // placeholders below. OLE DB ? placeholders are positional, so the parameter
                    // list further down binds by its order, not by its @ names.
                    sb.Append(" Insert into CandidateMaster( ");
                    sb.Append(" CanCode, CandidateType, CanTitle, CanName");
                    sb.Append(", CanMiddleName, CanLastName, CanDob, CanPhone");
                    sb.Append(", CanMobile1, CanMobile2, CanEmail, CanAdd1");
                    sb.Append(", CanAdd2, CanAdd3, CanCity, CanPinCode");
                    sb.Append(", RefBy, RefId, HasPassport, PassportExpDt");
                    sb.Append(", ResumeFile, PrefLocation, Status, gender");
                    sb.Append(", Age, TotalExp, UploadId, SelectionDt");
                    sb.Append(", JobCode, IsExEmp, RelativeEmp_code, IsRefChecked");
                    sb.Append(", RefRemark, IsMedicalChecked, MediRemark, UniqueInfo1");
                    sb.Append(", UniqueInfo2, UniqueInfo3, LastPosition, LastSal");
                    sb.Append(", ExpectedSal, HighestQuali, CanCreateDate, CanNotice");
                    sb.Append(", CandidateStatusID, skillset, ResumeParserRemark, RecEmpCode");
                    sb.Append(", EmergCPName, EmergCPNo, EmergCPRelation, LanguagesKnown");
                    sb.Append(", Doc1, Doc2, Doc3, Doc4");
                    sb.Append(", Doc5, CandidateID ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ?  ) ");
                    // The key is fetched after the SQL text is built but before parameters are
                    // bound, so the final @CandidateID parameter carries it. It is written into
                    // the caller's object. If the INSERT then fails, the object still holds this
                    // ID, and saving it again takes the update path.
                    objCandidateMaster.CandidateID = SpineDBCommon.DBCommon.GetMaxID("CandidateMaster", "CandidateID", mProvider);
                }
                else
                {
                    // The UPDATE sets the same 57 data columns in the same order as the INSERT and
                    // ends with WHERE CandidateID = ?, so CandidateID is again the 58th
                    // placeholder. This is what lets one parameter list serve both statements.
                    sb.Append(" Update CandidateMaster Set  ");
                    sb.Append(" CanCode = ?, CandidateType = ?, CanTitle = ?, CanName = ?");
                    sb.Append(", CanMiddleName = ?, CanLastName = ?, CanDob = ?, CanPhone = ?");
                    sb.Append(", CanMobile1 = ?, CanMobile2 = ?, CanEmail = ?, CanAdd1 = ?");
                    sb.Append(", CanAdd2 = ?, CanAdd3 = ?, CanCity = ?, CanPinCode = ?");
                    sb.Append(", RefBy = ?, RefId = ?, HasPassport = ?, PassportExpDt = ?");
                    sb.Append(", ResumeFile = ?, PrefLocation = ?, Status = ?, gender = ?");
                    sb.Append(", Age = ?, TotalExp = ?, UploadId = ?, SelectionDt = ?");
                    sb.Append(", JobCode = ?, IsExEmp = ?, RelativeEmp_code = ?, IsRefChecked = ?");
                    sb.Append(", RefRemark = ?, IsMedicalChecked = ?, MediRemark = ?, UniqueInfo1 = ?");
                    sb.Append(", UniqueInfo2 = ?, UniqueInfo3 = ?, LastPosition = ?, LastSal = ?");
                    sb.Append(", ExpectedSal = ?, HighestQuali = ?, CanCreateDate = ?, CanNotice = ?");
                    sb.Append(", CandidateStatusID = ?, skillset = ?, ResumeParserRemark = ?, RecEmpCode = ?");
                    sb.Append(", EmergCPName = ?, EmergCPNo = ?, EmergCPRelation = ?, LanguagesKnown = ?");
                    sb.Append(", Doc1 = ?, Doc2 = ?, Doc3 = ?, Doc4 = ?");
                    sb.Append(", Doc5 = ? ");
                    sb.Append(" Where CandidateID = ?  ");
                }
                // Clearing removes parameters left on the reused command by the previous call.
                // Without it, the new ones would be appended after the old ones and every
                // positional binding would shift.
                mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                // Two null rules are used below. Some text columns, like this one, store an empty
                // string for a null property, while others are marked IsNullable and receive
                // DBNull.Value. For example, a null CanCode is written as '' but a null CanPhone
                // is written as NULL.
                mCmd1.Parameters.Add("@CanCode", OleDbType.VarChar).Value = objCandidateMaster.CanCode == null ? "" : objCandidateMaster.CanCode;
                mCmd1.Parameters.Add("@CandidateType", OleDbType.VarChar).Value = objCandidateMaster.CandidateType == null ? "" : objCandidateMaster.CandidateType;
                mCmd1.Parameters.Add("@CanTitle", OleDbType.VarChar).Value = objCandidateMaster.CanTitle == null ? "" : objCandidateMaster.CanTitle;
                mCmd1.Parameters.Add("@CanName", OleDbType.VarChar).Value = objCandidateMaster.CanName == null ? "" : objCandidateMaster.CanName;
                mCmd1.Parameters.Add("@CanMiddleName", OleDbType.VarChar).Value = objCandidateMaster.CanMiddleName == null ? "" : objCandidateMaster.CanMiddleName;
                mCmd1.Parameters.Add("@CanLastName", OleDbType.VarChar).Value = objCandidateMaster.CanLastName == null ? "" : objCandidateMaster.CanLastName;
                // Date parameters are typed DBDate; the next line turns a null date property into
                // DBNull.Value.
                mCmd1.Parameters.Add("@CanDob", OleDbType.DBDate); mCmd1.Parameters["@CanDob"].IsNullable = true;
                if (objCandidateMaster.CanDob == null) { mCmd1.Parameters["@CanDob"].Value = DBNull.Value; } else { mCmd1.Parameters["@CanDob"].Value = objCandidateMaster.CanDob; }
                mCmd1.Parameters.Add("@CanPhone", OleDbType.VarChar); mCmd1.Parameters["@CanPhone"].IsNullable = true;
                if (objCandidateMaster.CanPhone == null) { mCmd1.Parameters["@CanPhone"].Value = DBNull.Value; } else { mCmd1.Parameters["@CanPhone"].Value = objCandidateMaster.CanPhone; }
                mCmd1.Parameters.Add("@CanMobile1", OleDbType.VarChar); mCmd1.Parameters["@CanMobile1"].IsNullable = true;
                if (objCandidateMaster.CanMobile1 == null) { mCmd1.Parameters["@CanMobile1"].Value = DBNull.Value; } else { mCmd1.Parameters["@CanMobile1"].Value = objCandidateMaster.CanMobile1; }
                mCmd1.Parameters.Add("@CanMobile2", OleDbType.VarChar); mCmd1.Parameters["@CanMobile2"].IsNullable = true;
                if (objCandidateMaster.CanMobile2 == null) { mCmd1.Parameters["@CanMobile2"].Value = DBNull.Value; } else { mCmd1.Parameters["@CanMobile2"].Value = objCandidateMaster.CanMobile2; }
                mCmd1.Parameters.Add("@CanEmail", OleDbType.VarChar); mCmd1.Parameters["@CanEmail"].IsNullable = true;
                if (objCandidateMaster.CanEmail == null) { mCmd1.Parameters["@CanEmail"].Value = DBNull.Value; } else { mCmd1.Parameters["@CanEmail"].Value = objCandidateMaster.CanEmail; }
                mCmd1.Parameters.Add("@CanAdd1", OleDbType.VarChar); mCmd1.Parameters["@CanAdd1"].IsNullable = true;
                if (objCandidateMaster.CanAdd1 == null) { mCmd1.Parameters["@CanAdd1"].Value = DBNull.Value; } else { mCmd1.Parameters["@CanAdd1"].Value = objCandidateMaster.CanAdd1; }
                mCmd1.Parameters.Add("@CanAdd2", OleDbType.VarChar); mCmd1.Parameters["@CanAdd2"].IsNullable = true;
                if (objCandidateMaster.CanAdd2 == null) { mCmd1.Parameters["@CanAdd2"].Value = DBNull.Value; } else { mCmd1.Parameters["@CanAdd2"].Value = objCandidateMaster.CanAdd2; }
                mCmd1.Parameters.Add("@CanAdd3", OleDbType.VarChar); mCmd1.Parameters["@CanAdd3"].IsNullable = true;
                if (objCandidateMaster.CanAdd3 == null) { mCmd1.Parameters["@CanAdd3"].Value = DBNull.Value; } else { mCmd1.Parameters["@CanAdd3"].Value = objCandidateMaster.CanAdd3; }
                mCmd1.Parameters.Add("@CanCity", OleDbType.VarChar); mCmd1.Parameters["@CanCity"].IsNullable = true;
                if (objCandidateMaster.CanCity == null) { mCmd1.Parameters["@CanCity"].Value = DBNull.Value; } else { mCmd1.Parameters["@CanCity"].Value = objCandidateMaster.CanCity; }
                mCmd1.Parameters.Add("@CanPinCode", OleDbType.VarChar); mCmd1.Parameters["@CanPinCode"].IsNullable = true;
                if (objCandidateMaster.CanPinCode == null) { mCmd1.Parameters["@CanPinCode"].Value = DBNull.Value; } else { mCmd1.Parameters["@CanPinCode"].Value = objCandidateMaster.CanPinCode; }
                mCmd1.Parameters.Add("@RefBy", OleDbType.VarChar).Value = objCandidateMaster.RefBy == null ? "" : objCandidateMaster.RefBy;
                // Numeric and flag properties are bound directly, with no null handling. Flags go
                // out as TinyInt and the two salary fields as Decimal.
                mCmd1.Parameters.Add("@RefId", OleDbType.Integer).Value = objCandidateMaster.RefId;
                // The raw property value is passed; the TinyInt type here matches the
                // Convert.ToByte used when the column is read back.
                mCmd1.Parameters.Add("@HasPassport", OleDbType.TinyInt).Value = objCandidateMaster.HasPassport;
                mCmd1.Parameters.Add("@PassportExpDt", OleDbType.DBDate); mCmd1.Parameters["@PassportExpDt"].IsNullable = true;
                if (objCandidateMaster.PassportExpDt == null) { mCmd1.Parameters["@PassportExpDt"].Value = DBNull.Value; } else { mCmd1.Parameters["@PassportExpDt"].Value = objCandidateMaster.PassportExpDt; }
                mCmd1.Parameters.Add("@ResumeFile", OleDbType.VarChar).Value = objCandidateMaster.ResumeFile == null ? "" : objCandidateMaster.ResumeFile;
                mCmd1.Parameters.Add("@PrefLocation", OleDbType.VarChar); mCmd1.Parameters["@PrefLocation"].IsNullable = true;
                if (objCandidateMaster.PrefLocation == null) { mCmd1.Parameters["@PrefLocation"].Value = DBNull.Value; } else { mCmd1.Parameters["@PrefLocation"].Value = objCandidateMaster.PrefLocation; }
                mCmd1.Parameters.Add("@Status", OleDbType.VarChar).Value = objCandidateMaster.Status == null ? "" : objCandidateMaster.Status;
                mCmd1.Parameters.Add("@gender", OleDbType.VarChar).Value = objCandidateMaster.gender == null ? "" : objCandidateMaster.gender;
                mCmd1.Parameters.Add("@Age", OleDbType.Integer).Value = objCandidateMaster.Age;
                mCmd1.Parameters.Add("@TotalExp", OleDbType.Integer).Value = objCandidateMaster.TotalExp;
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value = objCandidateMaster.UploadId;
                mCmd1.Parameters.Add("@SelectionDt", OleDbType.DBDate); mCmd1.Parameters["@SelectionDt"].IsNullable = true;
                if (objCandidateMaster.SelectionDt == null) { mCmd1.Parameters["@SelectionDt"].Value = DBNull.Value; } else { mCmd1.Parameters["@SelectionDt"].Value = objCandidateMaster.SelectionDt; }
                mCmd1.Parameters.Add("@JobCode", OleDbType.VarChar); mCmd1.Parameters["@JobCode"].IsNullable = true;
                if (objCandidateMaster.JobCode == null) { mCmd1.Parameters["@JobCode"].Value = DBNull.Value; } else { mCmd1.Parameters["@JobCode"].Value = objCandidateMaster.JobCode; }
                mCmd1.Parameters.Add("@IsExEmp", OleDbType.TinyInt).Value = objCandidateMaster.IsExEmp;
                mCmd1.Parameters.Add("@RelativeEmp_code", OleDbType.Integer).Value = objCandidateMaster.RelativeEmp_code;
                mCmd1.Parameters.Add("@IsRefChecked", OleDbType.TinyInt).Value = objCandidateMaster.IsRefChecked;
                mCmd1.Parameters.Add("@RefRemark", OleDbType.VarChar); mCmd1.Parameters["@RefRemark"].IsNullable = true;
                if (objCandidateMaster.RefRemark == null) { mCmd1.Parameters["@RefRemark"].Value = DBNull.Value; } else { mCmd1.Parameters["@RefRemark"].Value = objCandidateMaster.RefRemark; }
                mCmd1.Parameters.Add("@IsMedicalChecked", OleDbType.TinyInt).Value = objCandidateMaster.IsMedicalChecked;
                mCmd1.Parameters.Add("@MediRemark", OleDbType.VarChar); mCmd1.Parameters["@MediRemark"].IsNullable = true;
                if (objCandidateMaster.MediRemark == null) { mCmd1.Parameters["@MediRemark"].Value = DBNull.Value; } else { mCmd1.Parameters["@MediRemark"].Value = objCandidateMaster.MediRemark; }
                mCmd1.Parameters.Add("@UniqueInfo1", OleDbType.VarChar); mCmd1.Parameters["@UniqueInfo1"].IsNullable = true;
                if (objCandidateMaster.UniqueInfo1 == null) { mCmd1.Parameters["@UniqueInfo1"].Value = DBNull.Value; } else { mCmd1.Parameters["@UniqueInfo1"].Value = objCandidateMaster.UniqueInfo1; }
                mCmd1.Parameters.Add("@UniqueInfo2", OleDbType.VarChar); mCmd1.Parameters["@UniqueInfo2"].IsNullable = true;
                if (objCandidateMaster.UniqueInfo2 == null) { mCmd1.Parameters["@UniqueInfo2"].Value = DBNull.Value; } else { mCmd1.Parameters["@UniqueInfo2"].Value = objCandidateMaster.UniqueInfo2; }
                mCmd1.Parameters.Add("@UniqueInfo3", OleDbType.VarChar); mCmd1.Parameters["@UniqueInfo3"].IsNullable = true;
                if (objCandidateMaster.UniqueInfo3 == null) { mCmd1.Parameters["@UniqueInfo3"].Value = DBNull.Value; } else { mCmd1.Parameters["@UniqueInfo3"].Value = objCandidateMaster.UniqueInfo3; }
                mCmd1.Parameters.Add("@LastPosition", OleDbType.VarChar); mCmd1.Parameters["@LastPosition"].IsNullable = true;
                if (objCandidateMaster.LastPosition == null) { mCmd1.Parameters["@LastPosition"].Value = DBNull.Value; } else { mCmd1.Parameters["@LastPosition"].Value = objCandidateMaster.LastPosition; }
                mCmd1.Parameters.Add("@LastSal", OleDbType.Decimal).Value = objCandidateMaster.LastSal;
                mCmd1.Parameters.Add("@ExpectedSal", OleDbType.Decimal).Value = objCandidateMaster.ExpectedSal;
                mCmd1.Parameters.Add("@HighestQuali", OleDbType.VarChar); mCmd1.Parameters["@HighestQuali"].IsNullable = true;
                if (objCandidateMaster.HighestQuali == null) { mCmd1.Parameters["@HighestQuali"].Value = DBNull.Value; } else { mCmd1.Parameters["@HighestQuali"].Value = objCandidateMaster.HighestQuali; }
                // CanCreateDate is bound on the update path too, so an update overwrites the
                // stored creation date with whatever the object holds.
                mCmd1.Parameters.Add("@CanCreateDate", OleDbType.DBDate); mCmd1.Parameters["@CanCreateDate"].IsNullable = true;
                if (objCandidateMaster.CanCreateDate == null) { mCmd1.Parameters["@CanCreateDate"].Value = DBNull.Value; } else { mCmd1.Parameters["@CanCreateDate"].Value = objCandidateMaster.CanCreateDate; }
                mCmd1.Parameters.Add("@CanNotice", OleDbType.Integer).Value = objCandidateMaster.CanNotice;
                mCmd1.Parameters.Add("@CandidateStatusID", OleDbType.Integer).Value = objCandidateMaster.CandidateStatusID;
                mCmd1.Parameters.Add("@skillset", OleDbType.VarChar); mCmd1.Parameters["@skillset"].IsNullable = true;
                if (objCandidateMaster.skillset == null) { mCmd1.Parameters["@skillset"].Value = DBNull.Value; } else { mCmd1.Parameters["@skillset"].Value = objCandidateMaster.skillset; }
                mCmd1.Parameters.Add("@ResumeParserRemark", OleDbType.VarChar); mCmd1.Parameters["@ResumeParserRemark"].IsNullable = true;
                if (objCandidateMaster.ResumeParserRemark == null) { mCmd1.Parameters["@ResumeParserRemark"].Value = DBNull.Value; } else { mCmd1.Parameters["@ResumeParserRemark"].Value = objCandidateMaster.ResumeParserRemark; }
                mCmd1.Parameters.Add("@RecEmpCode", OleDbType.Integer).Value = objCandidateMaster.RecEmpCode;
                mCmd1.Parameters.Add("@EmergCPName", OleDbType.VarChar); mCmd1.Parameters["@EmergCPName"].IsNullable = true;
                if (objCandidateMaster.EmergCPName == null) { mCmd1.Parameters["@EmergCPName"].Value = DBNull.Value; } else { mCmd1.Parameters["@EmergCPName"].Value = objCandidateMaster.EmergCPName; }
                mCmd1.Parameters.Add("@EmergCPNo", OleDbType.VarChar); mCmd1.Parameters["@EmergCPNo"].IsNullable = true;
                if (objCandidateMaster.EmergCPNo == null) { mCmd1.Parameters["@EmergCPNo"].Value = DBNull.Value; } else { mCmd1.Parameters["@EmergCPNo"].Value = objCandidateMaster.EmergCPNo; }
                mCmd1.Parameters.Add("@EmergCPRelation", OleDbType.VarChar); mCmd1.Parameters["@EmergCPRelation"].IsNullable = true;
                if (objCandidateMaster.EmergCPRelation == null) { mCmd1.Parameters["@EmergCPRelation"].Value = DBNull.Value; } else { mCmd1.Parameters["@EmergCPRelation"].Value = objCandidateMaster.EmergCPRelation; }
                mCmd1.Parameters.Add("@LanguagesKnown", OleDbType.VarChar); mCmd1.Parameters["@LanguagesKnown"].IsNullable = true;
                if (objCandidateMaster.LanguagesKnown == null) { mCmd1.Parameters["@LanguagesKnown"].Value = DBNull.Value; } else { mCmd1.Parameters["@LanguagesKnown"].Value = objCandidateMaster.LanguagesKnown; }
                mCmd1.Parameters.Add("@Doc1", OleDbType.VarChar); mCmd1.Parameters["@Doc1"].IsNullable = true;
                if (objCandidateMaster.Doc1 == null) { mCmd1.Parameters["@Doc1"].Value = DBNull.Value; } else { mCmd1.Parameters["@Doc1"].Value = objCandidateMaster.Doc1; }
                mCmd1.Parameters.Add("@Doc2", OleDbType.VarChar); mCmd1.Parameters["@Doc2"].IsNullable = true;
                if (objCandidateMaster.Doc2 == null) { mCmd1.Parameters["@Doc2"].Value = DBNull.Value; } else { mCmd1.Parameters["@Doc2"].Value = objCandidateMaster.Doc2; }
                mCmd1.Parameters.Add("@Doc3", OleDbType.VarChar); mCmd1.Parameters["@Doc3"].IsNullable = true;
                if (objCandidateMaster.Doc3 == null) { mCmd1.Parameters["@Doc3"].Value = DBNull.Value; } else { mCmd1.Parameters["@Doc3"].Value = objCandidateMaster.Doc3; }
                mCmd1.Parameters.Add("@Doc4", OleDbType.VarChar); mCmd1.Parameters["@Doc4"].IsNullable = true;
                if (objCandidateMaster.Doc4 == null) { mCmd1.Parameters["@Doc4"].Value = DBNull.Value; } else { mCmd1.Parameters["@Doc4"].Value = objCandidateMaster.Doc4; }
                mCmd1.Parameters.Add("@Doc5", OleDbType.VarChar); mCmd1.Parameters["@Doc5"].IsNullable = true;
                if (objCandidateMaster.Doc5 == null) { mCmd1.Parameters["@Doc5"].Value = DBNull.Value; } else { mCmd1.Parameters["@Doc5"].Value = objCandidateMaster.Doc5; }
                // Added last because it fills either the CandidateID column at the end of the
                // INSERT or the WHERE placeholder of the UPDATE. Moving any Add call out of this
                // order pairs values with the wrong columns, and the @ names will not raise an
                // error to show it.
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = objCandidateMaster.CandidateID;
                // The result of ExecNonQuery is returned unchanged; only the catch below produces
                // -1.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                // Resolves this class's Type from MYNAMESPACE so the logger can record where the
                // failure came from. The same pattern ends every method in the class.
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save candidate master.", e, objType, SpineException.SpineExceptionType.StackTrace);
                // Callers get -1 instead of an exception, so they must check the return value to
                // notice a failed save.
                return -1;
            }
        }
        /// <summary>
        /// Removes the row whose CandidateID matches the given object's. Only that property is
        /// read, so an object with just CandidateID set is enough. An ID with no matching row is
        /// not treated as an error here; the caller gets whatever ExecNonQuery returns for it.
        /// </summary>
        public int Delete(CandidateMaster objCandidateMaster)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete from  CandidateMaster Where CandidateID = ?  ");
                mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                // A null argument fails here with a NullReferenceException, which the catch turns
                // into a logged error and -1.
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = objCandidateMaster.CandidateID;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete candidate master.", e, objType, SpineException.SpineExceptionType.StackTrace);
                return -1;
            }
        }
        /// <summary>
        /// Reads every row of CandidateMaster, with no filter or ORDER BY, into a new list. The
        /// list is empty when the reader is null or has no rows, and the method returns null only
        /// when an exception is caught, so callers can tell "no candidates" from "query failed".
        /// </summary>
        public List<CandidateMaster> GetList()
        {
            try
            {
                // Created before the query so that the null-reader and no-rows paths still return
                // an empty list rather than null.
                lstCandidateMaster = new List<CandidateMaster>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" CandidateID,CanCode,CandidateType,CanTitle,");
                sb.Append(" CanName,CanMiddleName,CanLastName,CanDob,");
                sb.Append(" CanPhone,CanMobile1,CanMobile2,CanEmail,");
                sb.Append(" CanAdd1,CanAdd2,CanAdd3,CanCity,");
                sb.Append(" CanPinCode,RefBy,RefId,HasPassport,");
                sb.Append(" PassportExpDt,ResumeFile,PrefLocation,Status,");
                sb.Append(" gender,Age,TotalExp,UploadId,");
                sb.Append(" SelectionDt,JobCode,IsExEmp,RelativeEmp_code,");
                sb.Append(" IsRefChecked,RefRemark,IsMedicalChecked,MediRemark,");
                sb.Append(" UniqueInfo1,UniqueInfo2,UniqueInfo3,LastPosition,");
                sb.Append(" LastSal,ExpectedSal,HighestQuali,CanCreateDate,");
                sb.Append(" CanNotice,CandidateStatusID,skillset,ResumeParserRemark,");
                sb.Append(" RecEmpCode,EmergCPName,EmergCPNo,EmergCPRelation,");
                sb.Append(" LanguagesKnown,Doc1,Doc2,Doc3,");
                sb.Append(" Doc4,Doc5 ");
                sb.Append(" FROM CandidateMaster ");
                // There are no placeholders, but the collection is still cleared because mCmd1 may
                // carry parameters from an earlier call.
                mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                // ExecReader receives the text and the now-empty parameter collection, not the
                // command object itself.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // A null reader is handled like an empty result, not as an error.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // A new object is needed for each row; reusing one would leave every
                            // list entry pointing at the last row read.
                            objCandidateMaster = new CandidateMaster();
                            // Integer columns go through ToString and Conversion.Val. A NULL
                            // arrives as DBNull, whose ToString is an empty string, and Val of an
                            // empty string is 0. Val returns a double, which Convert.ToInt32
                            // rounds to the nearest integer, with halves going to the even
                            // neighbour, so 2.5 would become 2.
                            objCandidateMaster.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"].ToString()));
                            // Text columns are copied through ToString, so a NULL column arrives
                            // as an empty string, never null. If such an object is saved back,
                            // Save writes '' to columns it would otherwise set to NULL.
                            objCandidateMaster.CanCode = Convert.ToString(dr["CanCode"].ToString());
                            objCandidateMaster.CandidateType = Convert.ToString(dr["CandidateType"].ToString());
                            objCandidateMaster.CanTitle = Convert.ToString(dr["CanTitle"].ToString());
                            objCandidateMaster.CanName = Convert.ToString(dr["CanName"].ToString());
                            objCandidateMaster.CanMiddleName = Convert.ToString(dr["CanMiddleName"].ToString());
                            objCandidateMaster.CanLastName = Convert.ToString(dr["CanLastName"].ToString());
                            // The conditional expression has type object, so
                            // Convert.ToDateTime(object) is called. For a NULL column it receives
                            // null and returns DateTime.MinValue, which is what a loaded object
                            // shows for a missing date.
                            objCandidateMaster.CanDob = Convert.ToDateTime((dr["CanDob"]== DBNull.Value ? null : dr["CanDob"]));
                            objCandidateMaster.CanPhone = Convert.ToString(dr["CanPhone"].ToString());
                            objCandidateMaster.CanMobile1 = Convert.ToString(dr["CanMobile1"].ToString());
                            objCandidateMaster.CanMobile2 = Convert.ToString(dr["CanMobile2"].ToString());
                            objCandidateMaster.CanEmail = Convert.ToString(dr["CanEmail"].ToString());
                            objCandidateMaster.CanAdd1 = Convert.ToString(dr["CanAdd1"].ToString());
                            objCandidateMaster.CanAdd2 = Convert.ToString(dr["CanAdd2"].ToString());
                            objCandidateMaster.CanAdd3 = Convert.ToString(dr["CanAdd3"].ToString());
                            objCandidateMaster.CanCity = Convert.ToString(dr["CanCity"].ToString());
                            objCandidateMaster.CanPinCode = Convert.ToString(dr["CanPinCode"].ToString());
                            objCandidateMaster.RefBy = Convert.ToString(dr["RefBy"].ToString());
                            objCandidateMaster.RefId = Convert.ToInt32(Conversion.Val(dr["RefId"].ToString()));
                            // Flags go through Convert.ToByte, which throws OverflowException for
                            // values outside 0 to 255. That exception stops the whole read, and
                            // the method returns null.
                            objCandidateMaster.HasPassport = Convert.ToByte(Conversion.Val(dr["HasPassport"].ToString()));
                            objCandidateMaster.PassportExpDt = Convert.ToDateTime((dr["PassportExpDt"]== DBNull.Value ? null : dr["PassportExpDt"]));
                            objCandidateMaster.ResumeFile = Convert.ToString(dr["ResumeFile"].ToString());
                            objCandidateMaster.PrefLocation = Convert.ToString(dr["PrefLocation"].ToString());
                            objCandidateMaster.Status = Convert.ToString(dr["Status"].ToString());
                            objCandidateMaster.gender = Convert.ToString(dr["gender"].ToString());
                            objCandidateMaster.Age = Convert.ToInt32(Conversion.Val(dr["Age"].ToString()));
                            objCandidateMaster.TotalExp = Convert.ToInt32(Conversion.Val(dr["TotalExp"].ToString()));
                            objCandidateMaster.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"].ToString()));
                            objCandidateMaster.SelectionDt = Convert.ToDateTime((dr["SelectionDt"]== DBNull.Value ? null : dr["SelectionDt"]));
                            objCandidateMaster.JobCode = Convert.ToString(dr["JobCode"].ToString());
                            objCandidateMaster.IsExEmp = Convert.ToByte(Conversion.Val(dr["IsExEmp"].ToString()));
                            objCandidateMaster.RelativeEmp_code = Convert.ToInt32(Conversion.Val(dr["RelativeEmp_code"].ToString()));
                            objCandidateMaster.IsRefChecked = Convert.ToByte(Conversion.Val(dr["IsRefChecked"].ToString()));
                            objCandidateMaster.RefRemark = Convert.ToString(dr["RefRemark"].ToString());
                            objCandidateMaster.IsMedicalChecked = Convert.ToByte(Conversion.Val(dr["IsMedicalChecked"].ToString()));
                            objCandidateMaster.MediRemark = Convert.ToString(dr["MediRemark"].ToString());
                            objCandidateMaster.UniqueInfo1 = Convert.ToString(dr["UniqueInfo1"].ToString());
                            objCandidateMaster.UniqueInfo2 = Convert.ToString(dr["UniqueInfo2"].ToString());
                            objCandidateMaster.UniqueInfo3 = Convert.ToString(dr["UniqueInfo3"].ToString());
                            objCandidateMaster.LastPosition = Convert.ToString(dr["LastPosition"].ToString());
                            // Salaries keep the double result of Val with no integer conversion,
                            // so fractional amounts are kept; a NULL salary reads as 0.
                            objCandidateMaster.LastSal = Conversion.Val(dr["LastSal"].ToString());
                            objCandidateMaster.ExpectedSal = Conversion.Val(dr["ExpectedSal"].ToString());
                            objCandidateMaster.HighestQuali = Convert.ToString(dr["HighestQuali"].ToString());
                            objCandidateMaster.CanCreateDate = Convert.ToDateTime((dr["CanCreateDate"]== DBNull.Value ? null : dr["CanCreateDate"]));
                            objCandidateMaster.CanNotice = Convert.ToInt32(Conversion.Val(dr["CanNotice"].ToString()));
                            objCandidateMaster.CandidateStatusID = Convert.ToInt32(Conversion.Val(dr["CandidateStatusID"].ToString()));
                            objCandidateMaster.skillset = Convert.ToString(dr["skillset"].ToString());
                            objCandidateMaster.ResumeParserRemark = Convert.ToString(dr["ResumeParserRemark"].ToString());
                            objCandidateMaster.RecEmpCode = Convert.ToInt32(Conversion.Val(dr["RecEmpCode"].ToString()));
                            objCandidateMaster.EmergCPName = Convert.ToString(dr["EmergCPName"].ToString());
                            objCandidateMaster.EmergCPNo = Convert.ToString(dr["EmergCPNo"].ToString());
                            objCandidateMaster.EmergCPRelation = Convert.ToString(dr["EmergCPRelation"].ToString());
                            objCandidateMaster.LanguagesKnown = Convert.ToString(dr["LanguagesKnown"].ToString());
                            objCandidateMaster.Doc1 = Convert.ToString(dr["Doc1"].ToString());
                            objCandidateMaster.Doc2 = Convert.ToString(dr["Doc2"].ToString());
                            objCandidateMaster.Doc3 = Convert.ToString(dr["Doc3"].ToString());
                            objCandidateMaster.Doc4 = Convert.ToString(dr["Doc4"].ToString());
                            objCandidateMaster.Doc5 = Convert.ToString(dr["Doc5"].ToString());
                            // Added only after every column is mapped, so a row that throws
                            // partway is never added half-filled; the catch then drops the whole
                            // list anyway.
                            lstCandidateMaster.Add(objCandidateMaster);
                        }
                    }
                    // Closed on the normal path, so the finally block finds the reader already
                    // closed.
                    dr.Close();
                }
                return lstCandidateMaster;
            }
            catch (Exception e)
            {
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch candidate details.", e, objType, SpineException.SpineExceptionType.StackTrace);
                // Any exception, including a conversion failure on a single row, discards the rows
                // already read and returns null.
                return null;
            }
            finally
            {
                // Closes the reader when an exception left it open. Because dr is a field, if
                // ExecReader itself throws, dr still holds the previous call's reader, which is
                // already closed, so this check does nothing in that case.
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        /// <summary>
        /// Loads one candidate by CandidateID. When no row matches, it returns a new, unfilled
        /// CandidateMaster rather than null, so callers cannot use null to detect "not found". Null
        /// means an exception was caught and logged.
        /// </summary>
        public CandidateMaster GetItem(int id)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                // Created before the query so that the no-row path returns this blank object.
                objCandidateMaster = new CandidateMaster();
                sb.Append(" SELECT  ");
                sb.Append(" CandidateID,CanCode,CandidateType,CanTitle,");
                sb.Append(" CanName,CanMiddleName,CanLastName,CanDob,");
                sb.Append(" CanPhone,CanMobile1,CanMobile2,CanEmail,");
                sb.Append(" CanAdd1,CanAdd2,CanAdd3,CanCity,");
                sb.Append(" CanPinCode,RefBy,RefId,HasPassport,");
                sb.Append(" PassportExpDt,ResumeFile,PrefLocation,Status,");
                sb.Append(" gender,Age,TotalExp,UploadId,");
                sb.Append(" SelectionDt,JobCode,IsExEmp,RelativeEmp_code,");
                sb.Append(" IsRefChecked,RefRemark,IsMedicalChecked,MediRemark,");
                sb.Append(" UniqueInfo1,UniqueInfo2,UniqueInfo3,LastPosition,");
                sb.Append(" LastSal,ExpectedSal,HighestQuali,CanCreateDate,");
                sb.Append(" CanNotice,CandidateStatusID,skillset,ResumeParserRemark,");
                sb.Append(" RecEmpCode,EmergCPName,EmergCPNo,EmergCPRelation,");
                sb.Append(" LanguagesKnown,Doc1,Doc2,Doc3,");
                sb.Append(" Doc4,Doc5 ");
                sb.Append(" FROM CandidateMaster ");
                // This filter is the only difference from the SELECT in GetList.
                sb.Append(" WHERE CandidateID = ? ");
                mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                // Bound by position to the single ? in the WHERE clause.
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // HasRows guarantees that Read finds a row, so its return value is not
                        // checked. If several rows share the ID, only the first one is read.
                        dr.Read();
                            objCandidateMaster.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"].ToString()));
                            objCandidateMaster.CanCode = Convert.ToString(dr["CanCode"].ToString());
                            objCandidateMaster.CandidateType = Convert.ToString(dr["CandidateType"].ToString());
                            objCandidateMaster.CanTitle = Convert.ToString(dr["CanTitle"].ToString());
                            objCandidateMaster.CanName = Convert.ToString(dr["CanName"].ToString());
                            objCandidateMaster.CanMiddleName = Convert.ToString(dr["CanMiddleName"].ToString());
                            objCandidateMaster.CanLastName = Convert.ToString(dr["CanLastName"].ToString());
                            // Same NULL handling as GetList: a NULL date becomes
                            // DateTime.MinValue, NULL text becomes an empty string, and NULL
                            // numbers become 0.
                            objCandidateMaster.CanDob = Convert.ToDateTime((dr["CanDob"]== DBNull .Value? null: dr["CanDob"]));
                            objCandidateMaster.CanPhone = Convert.ToString(dr["CanPhone"].ToString());
                            objCandidateMaster.CanMobile1 = Convert.ToString(dr["CanMobile1"].ToString());
                            objCandidateMaster.CanMobile2 = Convert.ToString(dr["CanMobile2"].ToString());
                            objCandidateMaster.CanEmail = Convert.ToString(dr["CanEmail"].ToString());
                            objCandidateMaster.CanAdd1 = Convert.ToString(dr["CanAdd1"].ToString());
                            objCandidateMaster.CanAdd2 = Convert.ToString(dr["CanAdd2"].ToString());
                            objCandidateMaster.CanAdd3 = Convert.ToString(dr["CanAdd3"].ToString());
                            objCandidateMaster.CanCity = Convert.ToString(dr["CanCity"].ToString());
                            objCandidateMaster.CanPinCode = Convert.ToString(dr["CanPinCode"].ToString());
                            objCandidateMaster.RefBy = Convert.ToString(dr["RefBy"].ToString());
                            objCandidateMaster.RefId = Convert.ToInt32(Conversion.Val(dr["RefId"].ToString()));
                            objCandidateMaster.HasPassport = Convert.ToByte(Conversion.Val(dr["HasPassport"].ToString()));
                            objCandidateMaster.PassportExpDt = Convert.ToDateTime((dr["PassportExpDt"]== DBNull .Value? null: dr["PassportExpDt"]));
                            objCandidateMaster.ResumeFile = Convert.ToString(dr["ResumeFile"].ToString());
                            objCandidateMaster.PrefLocation = Convert.ToString(dr["PrefLocation"].ToString());
                            objCandidateMaster.Status = Convert.ToString(dr["Status"].ToString());
                            objCandidateMaster.gender = Convert.ToString(dr["gender"].ToString());
                            objCandidateMaster.Age = Convert.ToInt32(Conversion.Val(dr["Age"].ToString()));
                            objCandidateMaster.TotalExp = Convert.ToInt32(Conversion.Val(dr["TotalExp"].ToString()));
                            objCandidateMaster.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"].ToString()));
                            objCandidateMaster.SelectionDt = Convert.ToDateTime((dr["SelectionDt"]== DBNull .Value? null: dr["SelectionDt"]));
                            objCandidateMaster.JobCode = Convert.ToString(dr["JobCode"].ToString());
                            objCandidateMaster.IsExEmp = Convert.ToByte(Conversion.Val(dr["IsExEmp"].ToString()));
                            objCandidateMaster.RelativeEmp_code = Convert.ToInt32(Conversion.Val(dr["RelativeEmp_code"].ToString()));
                            objCandidateMaster.IsRefChecked = Convert.ToByte(Conversion.Val(dr["IsRefChecked"].ToString()));
                            objCandidateMaster.RefRemark = Convert.ToString(dr["RefRemark"].ToString());
                            objCandidateMaster.IsMedicalChecked = Convert.ToByte(Conversion.Val(dr["IsMedicalChecked"].ToString()));
                            objCandidateMaster.MediRemark = Convert.ToString(dr["MediRemark"].ToString());
                            objCandidateMaster.UniqueInfo1 = Convert.ToString(dr["UniqueInfo1"].ToString());
                            objCandidateMaster.UniqueInfo2 = Convert.ToString(dr["UniqueInfo2"].ToString());
                            objCandidateMaster.UniqueInfo3 = Convert.ToString(dr["UniqueInfo3"].ToString());
                            objCandidateMaster.LastPosition = Convert.ToString(dr["LastPosition"].ToString());
                            // As in GetList, salaries keep the double returned by Val, so
                            // fractions are kept and NULL reads as 0.
                            objCandidateMaster.LastSal = Conversion.Val(dr["LastSal"].ToString());
                            objCandidateMaster.ExpectedSal = Conversion.Val(dr["ExpectedSal"].ToString());
                            objCandidateMaster.HighestQuali = Convert.ToString(dr["HighestQuali"].ToString());
                            objCandidateMaster.CanCreateDate = Convert.ToDateTime((dr["CanCreateDate"]== DBNull .Value? null: dr["CanCreateDate"]));
                            objCandidateMaster.CanNotice = Convert.ToInt32(Conversion.Val(dr["CanNotice"].ToString()));
                            objCandidateMaster.CandidateStatusID = Convert.ToInt32(Conversion.Val(dr["CandidateStatusID"].ToString()));
                            objCandidateMaster.skillset = Convert.ToString(dr["skillset"].ToString());
                            objCandidateMaster.ResumeParserRemark = Convert.ToString(dr["ResumeParserRemark"].ToString());
                            objCandidateMaster.RecEmpCode = Convert.ToInt32(Conversion.Val(dr["RecEmpCode"].ToString()));
                            objCandidateMaster.EmergCPName = Convert.ToString(dr["EmergCPName"].ToString());
                            objCandidateMaster.EmergCPNo = Convert.ToString(dr["EmergCPNo"].ToString());
                            objCandidateMaster.EmergCPRelation = Convert.ToString(dr["EmergCPRelation"].ToString());
                            objCandidateMaster.LanguagesKnown = Convert.ToString(dr["LanguagesKnown"].ToString());
                            objCandidateMaster.Doc1 = Convert.ToString(dr["Doc1"].ToString());
                            objCandidateMaster.Doc2 = Convert.ToString(dr["Doc2"].ToString());
                            objCandidateMaster.Doc3 = Convert.ToString(dr["Doc3"].ToString());
                            objCandidateMaster.Doc4 = Convert.ToString(dr["Doc4"].ToString());
                            objCandidateMaster.Doc5 = Convert.ToString(dr["Doc5"].ToString());
                    }
                    // Closing the reader here, inside the null check, leaves nothing for the
                    // finally block to do on the normal path.
                    dr.Close();
                }
                // Reached with either the filled object or the blank one created before the query.
                return objCandidateMaster;
            }
            catch (Exception e)
            {
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch candidate details.", e, objType, SpineException.SpineExceptionType.StackTrace);
                // The logged message is the same one GetList uses, so only the stack trace shows
                // which method failed.
                return null;
            }
            finally
            {
                // Same cleanup as in GetList: closes a reader that an exception left open.
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
    }
}
