/*
 * Loads, saves, deletes and lists per-employee leave settings held in the leave_mast table, one
 * row per employee code and year1/year2 pair. EmpWiseLeaveSett holds every column of such a row as
 * a public property. FillEmp_LeaveSetting copies a row into those properties, and
 * saveEmp_LeaveSetting writes them back as an INSERT or UPDATE, depending on RecordAction.
 * deleteEmp_LeaveSettings removes a row only when the atten table has no entries for the employee
 * in the given range. getEmp_LeaveSettingList configures a caller's SqlDataSource to list
 * employees joined to their leave rows. All database work goes through an IDatabase chosen from
 * the session's provider value, with OLE DB positional parameters.
 */
namespace DraroTro {
  using System;
  using System.Data;
  using System.Data.OleDb;
  using System.Web;
  using System.Web.Security;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  using System.Web.UI.HtmlControls;
  using Microsoft.VisualBasic;
  using WebConnection;
  using SpineEssData;
  using SpineDBCommon.Factory;

  /// <summary>
  /// Holds one leave_mast row in its properties. Callers load the row with FillEmp_LeaveSetting or
  /// set the properties by hand, then set RecordAction and call saveEmp_LeaveSetting. Every method
  /// reuses the same mCmd1 and sb fields, so each method clears or rebuilds them before use.
  /// </summary>
  public class EmpWiseLeaveSett {
    /// <summary>
    /// The session "Provider" value. It selects the database factory, and getEmp_LeaveSettingList
    /// also assigns it as the SqlDataSource connection string.
    /// </summary>
    string mProvider = "";
    /// <summary>
    /// Created once in the constructor and used by every query, delete and save in this class.
    /// </summary>
    SpineDBCommon.Interface.IDatabase objDB = null;
    string compcode = "";

    /// <summary>
    /// The command object whose CommandText and Parameters carry each statement to objDB. Each
    /// method first passes it by reference to SpineGlobal.GetCommand and then clears its parameters
    /// before adding new ones.
    /// </summary>
    OleDbCommand mCmd1 = null;
    public Exception ex = null;

    /// <summary>
    /// A new builder is made for each method call, so SQL text from an earlier call is not carried
    /// over.
    /// </summary>
    System.Text.StringBuilder sb = null;

    /// <summary>
    /// Reads the provider and company code from session state through a new Page, so the object
    /// must be built while a request with session state is being handled.
    /// </summary>
    public EmpWiseLeaveSett() {
      Page aPage = new Page();
      mProvider = Convert.ToString(aPage.Session["Provider"]);
      compcode = Convert.ToString(aPage.Session["CompanyCode"]);
      // The factory picks the IDatabase implementation from the provider string. Whatever that
      // string holds decides the database type used for the object's lifetime.
      objDB = SpineDatabaseFactory.CreateFactory(mProvider);

    } // end of constructor

    //Year1
    public int year1 {
      get;
      set;
    }

    //Year2
    public int year2 {
      get;
      set;
    }

    //Employee Code
    public int emp_code {
      get;
      set;
    }

    /// <summary>
    /// Read through Conversion.Val and an int cast, so a stored value such as "42.9" becomes 42. A
    /// NULL or non-numeric value becomes 0.
    /// </summary>
    public int ticket_no {
      get;
      set;
    }

    //Sick Leave
    public double sk_leave {
      get;
      set;
    }

    //Balance Sick Leave
    public double bal_sk_leave {
      get;
      set;
    }

    //Used Sick Leave
    public double used_sk_leave {
      get;
      set;
    }

    //Yearly Sick Leave
    public double y_sk_leave {
      get;
      set;
    }

    //Cut Sick Leave
    public double cut_sk_leave {
      get;
      set;
    }

    //Carry Forward Sick Leave
    public double cr_sk_leave {
      get;
      set;
    }

    //Causal Leave
    public double cas_leave {
      get;
      set;
    }

    //Balance Causal Leave
    public double bal_cas_leave {
      get;
      set;
    }

    //Used Causal Leave
    public double used_cas_leave {
      get;
      set;
    }

    //Yearly Causal Leave
    public double y_cas_leave {
      get;
      set;
    }

    //Cut Causal Leave
    public double cut_cas_leave {
      get;
      set;
    }

    // Carry forward Car Causal Leave
    public double cr_cas_leave {
      get;
      set;
    }

    //Paid Privilege Leave
    public double priv_leave {
      get;
      set;
    }

    //Balance paid Privilege Leave
    public double bal_priv_leave {
      get;
      set;
    }

    //Used Privilege Leave
    public double used_priv_leave {
      get;
      set;
    }

    //Yearly Privilege Leave
    public double y_priv_leave {
      get;
      set;
    }

    //Cut Privilege Leave
    public double cut_priv_leave {
      get;
      set;
    }

    // Carry forward  Privilege Leave
    public double cr_priv_leave {
      get;
      set;
    }

    /// <summary>
    /// pr01 to pr12 are twelve doubles that are read, inserted and updated as one block, in this
    /// column order. In the SQL they sit between the privilege leave group and the compensatory
    /// leave group.
    /// </summary>
    public double pr01 {
      get;
      set;
    }

    public double pr02 {
      get;
      set;
    }

    public double pr03 {
      get;
      set;
    }

    public double pr04 {
      get;
      set;
    }

    public double pr05 {
      get;
      set;
    }

    public double pr06 {
      get;
      set;
    }

    public double pr07 {
      get;
      set;
    }

    public double pr08 {
      get;
      set;
    }

    public double pr09 {
      get;
      set;
    }

    public double pr10 {
      get;
      set;
    }

    public double pr11 {
      get;
      set;
    }

    public double pr12 {
      get;
      set;
    }

    //Yearly Comensatory Leave
    public double compen_leave {
      get;
      set;
    }

    //Balance Comensatory Leave
    public double bal_compen_leave {
      get;
      set;
    }

    //Used Comensatory Leave
    public double used_compen_leave {
      get;
      set;
    }

    //Total Comensatory Leave
    public double y_compen_leave {
      get;
      set;
    }

    //Cut Comensatory Leave
    public double cut_compen_leave {
      get;
      set;
    }

    // Carry Forward Comensatory Leave
    public double cr_compen_leave {
      get;
      set;
    }

    //Other Leave
    public double OthLeave {
      get;
      set;
    }

    //Balance Other Leave
    public double bal_Oth_leave {
      get;
      set;
    }

    //Used Other Leave
    public double used_Oth_leave {
      get;
      set;
    }

    //Total Other Leave
    public double y_Oth_leave {
      get;
      set;
    }

    //Cut Other Leave
    public double cut_Oth_leave {
      get;
      set;
    }

    /// <summary>
    /// Part of the other-leave group. Together with OthLeave and its siblings it is always included
    /// in inserts and updates, unlike the L1 to L5 groups below.
    /// </summary>
    public double cr_Oth_leave {
      get;
      set;
    }

    /// <summary>
    /// The L1 to L5 groups are always read by FillEmp_LeaveSetting. saveEmp_LeaveSetting writes
    /// them only when SpineEssData.AdditionalLeave is true; otherwise an INSERT leaves those
    /// columns to their table defaults and an UPDATE leaves them unchanged.
    /// </summary>
    public double L1_leave {
      get;
      set;
    }

    public double bal_L1_leave {
      get;
      set;
    }

    public double used_L1_leave {
      get;
      set;
    }

    public double y_L1_leave {
      get;
      set;
    }

    public double cut_L1_leave {
      get;
      set;
    }

    // Carry Forward Other Leave
    public double cr_L1_leave {
      get;
      set;
    }

    public double L2_leave {
      get;
      set;
    }

    public double bal_L2_leave {
      get;
      set;
    }

    public double used_L2_leave {
      get;
      set;
    }

    public double y_L2_leave {
      get;
      set;
    }

    public double cut_L2_leave {
      get;
      set;
    }

    // Carry Forward Other Leave
    public double cr_L2_leave {
      get;
      set;
    }

    public double L3_leave {
      get;
      set;
    }

    public double bal_L3_leave {
      get;
      set;
    }

    public double used_L3_leave {
      get;
      set;
    }

    public double y_L3_leave {
      get;
      set;
    }

    public double cut_L3_leave {
      get;
      set;
    }

    // Carry Forward Other Leave
    public double cr_L3_leave {
      get;
      set;
    }

    public double L4_leave {
      get;
      set;
    }

    public double bal_L4_leave {
      get;
      set;
    }

    public double used_L4_leave {
      get;
      set;
    }

    public double y_L4_leave {
      get;
      set;
    }

    public double cut_L4_leave {
      get;
      set;
    }

    // Carry Forward Other Leave
    public double cr_L4_leave {
      get;
      set;
    }

    public double L5_leave {
      get;
      set;
    }

    public double bal_L5_leave {
      get;
      set;
    }

    public double used_L5_leave {
      get;
      set;
    }

    public double y_L5_leave {
      get;
      set;
    }

    public double cut_L5_leave {
      get;
      set;
    }

    // Carry Forward Other Leave
    public double cr_L5_leave {
      get;
      set;
    }

    /// <summary>
    /// "I" makes saveEmp_LeaveSetting build an INSERT and "U" builds an UPDATE keyed on emp_code,
    /// year1 and year2. The comparison is exact and case-sensitive, so any other value produces no
    /// SQL text.
    /// </summary>
    public string RecordAction {
      get;
      set;
    }

    /// <summary>
    /// Set to "Yes" or "No" by FillEmp_LeaveSetting. If that method fails before the check, the
    /// previous value, or null on a new object, remains.
    /// </summary>
    public string RecordExists {
      get;
      set;
    }

    /// <summary>
    /// Finds the leave_mast row for one employee and year pair and copies every column into the
    /// matching property. When no row matches, the properties keep their earlier values, and only
    /// RecordExists shows the miss. Any exception is swallowed, so callers learn nothing of a
    /// failure beyond RecordExists possibly being unchanged.
    /// </summary>
    public void FillEmp_LeaveSetting(int mEmp_Code, int mYear1, int mYear2) {
      System.Data.Common.DbDataReader aReader1 = null;
      try {
        sb = new System.Text.StringBuilder();
        // GetCommand may replace mCmd1 through the ref argument, so the command must be fetched
        // before its text and parameters are set.
        SpineGlobal.GetCommand(ref mCmd1);
        // OLE DB binds "?" placeholders by position, not by name. The three parameters below must
        // therefore be added in the same order as emp_code, year1, year2 in this text.
        sb.Append("SELECT * FROM leave_mast Where emp_code = ? And year1 = ? And year2 = ? ");
        mCmd1.CommandText = sb.ToString();
        mCmd1.Parameters.Clear();
        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
        mCmd1.Parameters.Add("@year1", OleDbType.Integer);
        mCmd1.Parameters.Add("@year2", OleDbType.Integer);
        mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
        mCmd1.Parameters["@year1"].Value = mYear1;
        mCmd1.Parameters["@year2"].Value = mYear2;
        // The parameter collection is passed along with the text; objDB runs the query and returns
        // an open reader, which this method must close.
        aReader1 = objDB.ExecReader(mCmd1.CommandText, (OleDbParameterCollection)mCmd1.Parameters);
        // HasRows is checked before reading, so RecordExists can report a miss without entering
        // the loop.
        if (aReader1.HasRows == true) {
          // If more than one row matched, each pass overwrites the properties, so the last row
          // read wins.
          while (aReader1.Read()) {
            // Each value goes through Convert.ToString and then Conversion.Val. A DBNull becomes
            // "" and then 0, "7.5" becomes 7.5, and for int fields the cast drops the fraction, so
            // "2019.0" becomes 2019.
            year1 = (int)Conversion.Val(Convert.ToString(aReader1["year1"]));
            year2 = (int)Conversion.Val(Convert.ToString(aReader1["year2"]));
            emp_code = (int)Conversion.Val(Convert.ToString(aReader1["emp_code"]));
            ticket_no = (int)Conversion.Val(Convert.ToString(aReader1["ticket_no"]));
            sk_leave = (double)Conversion.Val(Convert.ToString(aReader1["sk_leave"]));
            bal_sk_leave = (double)Conversion.Val(Convert.ToString(aReader1["bal_sk_leave"]));
            used_sk_leave = (double)Conversion.Val(Convert.ToString(aReader1["used_sk_leave"]));
            y_sk_leave = (double)Conversion.Val(Convert.ToString(aReader1["y_sk_leave"]));
            cut_sk_leave = (double)Conversion.Val(Convert.ToString(aReader1["cut_sk_leave"]));
            cr_sk_leave = (double)Conversion.Val(Convert.ToString(aReader1["cr_sk_leave"]));
            cas_leave = (double)Conversion.Val(Convert.ToString(aReader1["cas_leave"]));
            bal_cas_leave = (double)Conversion.Val(Convert.ToString(aReader1["bal_cas_leave"]));
            used_cas_leave = (double)Conversion.Val(Convert.ToString(aReader1["used_cas_leave"]));
            y_cas_leave = (double)Conversion.Val(Convert.ToString(aReader1["y_cas_leave"]));
            cut_cas_leave = (double)Conversion.Val(Convert.ToString(aReader1["cut_cas_leave"]));
            cr_cas_leave = (double)Conversion.Val(Convert.ToString(aReader1["cr_cas_leave"]));
            priv_leave = (double)Conversion.Val(Convert.ToString(aReader1["priv_leave"]));
            bal_priv_leave = (double)Conversion.Val(Convert.ToString(aReader1["bal_priv_leave"]));
            used_priv_leave = (double)Conversion.Val(Convert.ToString(aReader1["used_priv_leave"]));
            y_priv_leave = (double)Conversion.Val(Convert.ToString(aReader1["y_priv_leave"]));
            cut_priv_leave = (double)Conversion.Val(Convert.ToString(aReader1["cut_priv_leave"]));
            cr_priv_leave = (double)Conversion.Val(Convert.ToString(aReader1["cr_priv_leave"]));
            pr01 = (double)Conversion.Val(Convert.ToString(aReader1["pr01"]));
            pr02 = (double)Conversion.Val(Convert.ToString(aReader1["pr02"]));
            pr03 = (double)Conversion.Val(Convert.ToString(aReader1["pr03"]));
            pr04 = (double)Conversion.Val(Convert.ToString(aReader1["pr04"]));
            pr05 = (double)Conversion.Val(Convert.ToString(aReader1["pr05"]));
            pr06 = (double)Conversion.Val(Convert.ToString(aReader1["pr06"]));
            pr07 = (double)Conversion.Val(Convert.ToString(aReader1["pr07"]));
            pr08 = (double)Conversion.Val(Convert.ToString(aReader1["pr08"]));
            pr09 = (double)Conversion.Val(Convert.ToString(aReader1["pr09"]));
            pr10 = (double)Conversion.Val(Convert.ToString(aReader1["pr10"]));
            pr11 = (double)Conversion.Val(Convert.ToString(aReader1["pr11"]));
            pr12 = (double)Conversion.Val(Convert.ToString(aReader1["pr12"]));
            compen_leave = (double)Conversion.Val(Convert.ToString(aReader1["compen_leave"]));
            bal_compen_leave = (double)Conversion.Val(Convert.ToString(aReader1["bal_compen_leave"]));
            used_compen_leave = (double)Conversion.Val(Convert.ToString(aReader1["used_compen_leave"]));
            y_compen_leave = (double)Conversion.Val(Convert.ToString(aReader1["y_compen_leave"]));
            cut_compen_leave = (double)Conversion.Val(Convert.ToString(aReader1["cut_compen_leave"]));
            cr_compen_leave = (double)Conversion.Val(Convert.ToString(aReader1["cr_compen_leave"]));
            OthLeave = (double)Conversion.Val(Convert.ToString(aReader1["OthLeave"]));
            bal_Oth_leave = (double)Conversion.Val(Convert.ToString(aReader1["bal_Oth_leave"]));
            used_Oth_leave = (double)Conversion.Val(Convert.ToString(aReader1["used_Oth_leave"]));
            y_Oth_leave = (double)Conversion.Val(Convert.ToString(aReader1["y_Oth_leave"]));
            cut_Oth_leave = (double)Conversion.Val(Convert.ToString(aReader1["cut_Oth_leave"]));
            cr_Oth_leave = (double)Conversion.Val(Convert.ToString(aReader1["cr_Oth_leave"]));
            L1_leave = (double)Conversion.Val(Convert.ToString(aReader1["L1_leave"]));
            bal_L1_leave = (double)Conversion.Val(Convert.ToString(aReader1["bal_L1_leave"]));
            used_L1_leave = (double)Conversion.Val(Convert.ToString(aReader1["used_L1_leave"]));
            y_L1_leave = (double)Conversion.Val(Convert.ToString(aReader1["y_L1_leave"]));
            cut_L1_leave = (double)Conversion.Val(Convert.ToString(aReader1["cut_L1_leave"]));
            cr_L1_leave = (double)Conversion.Val(Convert.ToString(aReader1["cr_L1_leave"]));
            L2_leave = (double)Conversion.Val(Convert.ToString(aReader1["L2_leave"]));
            bal_L2_leave = (double)Conversion.Val(Convert.ToString(aReader1["bal_L2_leave"]));
            used_L2_leave = (double)Conversion.Val(Convert.ToString(aReader1["used_L2_leave"]));
            y_L2_leave = (double)Conversion.Val(Convert.ToString(aReader1["y_L2_leave"]));
            cut_L2_leave = (double)Conversion.Val(Convert.ToString(aReader1["cut_L2_leave"]));
            cr_L2_leave = (double)Conversion.Val(Convert.ToString(aReader1["cr_L2_leave"]));
            L3_leave = (double)Conversion.Val(Convert.ToString(aReader1["L3_leave"]));
            bal_L3_leave = (double)Conversion.Val(Convert.ToString(aReader1["bal_L3_leave"]));
            used_L3_leave = (double)Conversion.Val(Convert.ToString(aReader1["used_L3_leave"]));
            y_L3_leave = (double)Conversion.Val(Convert.ToString(aReader1["y_L3_leave"]));
            cut_L3_leave = (double)Conversion.Val(Convert.ToString(aReader1["cut_L3_leave"]));
            cr_L3_leave = (double)Conversion.Val(Convert.ToString(aReader1["cr_L3_leave"]));
            L4_leave = (double)Conversion.Val(Convert.ToString(aReader1["L4_leave"]));
            bal_L4_leave = (double)Conversion.Val(Convert.ToString(aReader1["bal_L4_leave"]));
            used_L4_leave = (double)Conversion.Val(Convert.ToString(aReader1["used_L4_leave"]));
            y_L4_leave = (double)Conversion.Val(Convert.ToString(aReader1["y_L4_leave"]));
            cut_L4_leave = (double)Conversion.Val(Convert.ToString(aReader1["cut_L4_leave"]));
            cr_L4_leave = (double)Conversion.Val(Convert.ToString(aReader1["cr_L4_leave"]));
            L5_leave = (double)Conversion.Val(Convert.ToString(aReader1["L5_leave"]));
            bal_L5_leave = (double)Conversion.Val(Convert.ToString(aReader1["bal_L5_leave"]));
            used_L5_leave = (double)Conversion.Val(Convert.ToString(aReader1["used_L5_leave"]));
            y_L5_leave = (double)Conversion.Val(Convert.ToString(aReader1["y_L5_leave"]));
            cut_L5_leave = (double)Conversion.Val(Convert.ToString(aReader1["cut_L5_leave"]));
            cr_L5_leave = (double)Conversion.Val(Convert.ToString(aReader1["cr_L5_leave"]));

          } // end of while
          // Set only after the loop finishes without an exception, so "Yes" means every column was
          // read.
          RecordExists = "Yes";
        }// end of if
        else {
          RecordExists = "No";
        }// end of else
        // Closed here on success; the finally block closes it again only if an exception skipped
        // this line.
        aReader1.Close();
      }// end of try
      catch (Exception) {
      }
      finally {
        // The null check covers a failure in GetCommand or ExecReader before any reader existed.
        if (aReader1 != null) {
          if (!aReader1.IsClosed) aReader1.Close();
        }
      }
    } // end of FillEmp_LeaveSetting

    /// <summary>
    /// Writes the current property values to leave_mast as an INSERT or UPDATE, chosen by
    /// RecordAction. It returns true only when ExecNonQuery completes without throwing; any
    /// exception, including one from key validation, yields false. The statement text and the
    /// parameter list must hold the same number of columns in the same order.
    /// </summary>
    public bool saveEmp_LeaveSetting() {
      bool functionReturnValue = false;

      try {
        SpineGlobal.GetCommand(ref mCmd1);

        SpineEssData aEssData = new SpineEssData();
        Page aPage = new Page();
        // Validates the session's "ModuleKey" through SpineEssData before any SQL is built. The
        // same aEssData instance is then asked for AdditionalLeave in each of the four places
        // below.
        aEssData.ValidateEssKey(Convert.ToString(aPage.Session["ModuleKey"]));

        sb = new System.Text.StringBuilder();
        // The insert's column list and its placeholders are built separately. Their orders match
        // group by group: ticket_no, then the sick, casual, privilege, pr01..pr12, compensatory
        // and other groups, each in leave, cr, used, bal, y, cut order.
        if (RecordAction == "I") {
          sb.Append("Insert into leave_mast(");
          sb.Append("ticket_no, ");
          sb.Append(" sk_leave, cr_sk_leave, used_sk_leave, bal_sk_leave, y_sk_leave, cut_sk_leave, ");
          sb.Append(" cas_leave, cr_cas_leave, used_cas_leave, bal_cas_leave, y_cas_leave, cut_cas_leave, ");
          sb.Append(" priv_leave, cr_priv_leave, used_priv_leave, bal_priv_leave, y_priv_leave, cut_priv_leave, ");
          sb.Append(" pr01, pr02, pr03, pr04, pr05, pr06, pr07, pr08, pr09, pr10, pr11, pr12, ");
          sb.Append(" compen_leave, cr_compen_leave, used_compen_leave, bal_compen_leave, y_compen_leave, cut_compen_leave, ");
          sb.Append(" OthLeave, cr_Oth_leave, used_Oth_leave, bal_Oth_leave, y_Oth_leave, cut_Oth_leave, ");

          // This check, the one at 610 and the ones at 691 and 781 must all see the same
          // AdditionalLeave value. If they differ, the placeholder count no longer matches the
          // parameter count.
          if (aEssData.AdditionalLeave == true) {
            sb.Append(" L1_leave, cr_L1_leave, used_L1_leave, bal_L1_leave, y_L1_leave, cut_L1_leave, ");
            sb.Append(" L2_leave, cr_L2_leave, used_L2_leave, bal_L2_leave, y_L2_leave, cut_L2_leave, ");
            sb.Append(" L3_leave, cr_L3_leave, used_L3_leave, bal_L3_leave, y_L3_leave, cut_L3_leave, ");
            sb.Append(" L4_leave, cr_L4_leave, used_L4_leave, bal_L4_leave, y_L4_leave, cut_L4_leave, ");
            sb.Append(" L5_leave, cr_L5_leave, used_L5_leave, bal_L5_leave, y_L5_leave, cut_L5_leave, ");
          }
          // The key columns come last in both INSERT and UPDATE, so the key parameters can be
          // added last for either statement.
          sb.Append(" emp_code, year1, year2 ");
          sb.Append(") Values (");
          // Without the additional groups there are 46 placeholders: 1 ticket, 3 groups of 6, 12
          // pr values, 2 groups of 6 and 3 key values. With them there are 76, because the five L
          // groups add 30.
          sb.Append("?, ");
          sb.Append(" ?, ?, ?, ?, ?, ?, ");
          sb.Append(" ?, ?, ?, ?, ?, ?, ");
          sb.Append(" ?, ?, ?, ?, ?, ?, ");
          sb.Append(" ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ");
          sb.Append(" ?, ?, ?, ?, ?, ?, ");
          sb.Append(" ?, ?, ?, ?, ?, ?, ");
          if (aEssData.AdditionalLeave == true) {
            sb.Append(" ?, ?, ?, ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ?, ?, ?, ");
          }
          sb.Append(" ?, ?, ? ");
          sb.Append(")");
        }

        // Updates every non-key column of the row matching emp_code, year1 and year2. No existence
        // check is made here, so an UPDATE that matches no row still counts as success.
        if (RecordAction == "U") {
          sb.Append("Update leave_mast Set ");
          sb.Append("ticket_no=?, ");
          sb.Append(" sk_leave=?, cr_sk_leave=?, used_sk_leave=?, bal_sk_leave=?, y_sk_leave=?, cut_sk_leave=?, ");
          sb.Append(" cas_leave=?, cr_cas_leave=?, used_cas_leave=?, bal_cas_leave=?, y_cas_leave=?, cut_cas_leave=?, ");
          sb.Append(" priv_leave=?, cr_priv_leave=?, used_priv_leave=?, bal_priv_leave=?, y_priv_leave=?, cut_priv_leave=?, ");
          sb.Append(" pr01=?, pr02=?, pr03=?, pr04=?, pr05=?, pr06=?, pr07=?, pr08=?, pr09=?, pr10=?, pr11=?, pr12=?, ");
          sb.Append(" compen_leave=?, cr_compen_leave=?, used_compen_leave=?, bal_compen_leave=?, y_compen_leave=?, cut_compen_leave=?, ");
          // This line ends without a trailing comma because it may be the last SET item. The
          // additional block therefore begins with " , " to continue the list.
          sb.Append(" OthLeave=?, cr_Oth_leave=?, used_Oth_leave=?, bal_Oth_leave=?, y_Oth_leave=?, cut_Oth_leave=? ");
          if (aEssData.AdditionalLeave == true) {
            sb.Append(" , L1_leave=?, cr_L1_leave=?, used_L1_leave=?, bal_L1_leave=?, y_L1_leave=?, cut_L1_leave=?, ");
            sb.Append(" L2_leave=?, cr_L2_leave=?, used_L2_leave=?, bal_L2_leave=?, y_L2_leave=?, cut_L2_leave=?, ");
            sb.Append(" L3_leave=?, cr_L3_leave=?, used_L3_leave=?, bal_L3_leave=?, y_L3_leave=?, cut_L3_leave=?, ");
            sb.Append(" L4_leave=?, cr_L4_leave=?, used_L4_leave=?, bal_L4_leave=?, y_L4_leave=?, cut_L4_leave=?, ");
            sb.Append(" L5_leave=?, cr_L5_leave=?, used_L5_leave=?, bal_L5_leave=?, y_L5_leave=?, cut_L5_leave=? ");
          }
          // The WHERE placeholders take the last three parameters, which are emp_code, year1 and
          // year2, matching their position in the INSERT.
          sb.Append(" Where emp_code=? AND year1=? AND year2=? ");
        }

        // Both statements share this one parameter list, because their column order is identical
        // and the key columns come last in each.
        mCmd1.CommandText = sb.ToString();
        mCmd1.Parameters.Clear();
        // Several names carry a trailing space, such as "@ticket_no ". The lookups at 732 onward
        // must use exactly the same string, space included, or the indexer will not find the
        // parameter. For binding, only the order of the Add calls matters.
        mCmd1.Parameters.Add("@ticket_no ", OleDbType.Integer);
        mCmd1.Parameters.Add("@sk_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@cr_sk_leave ", OleDbType.Double);
        mCmd1.Parameters.Add("@used_sk_leave ", OleDbType.Double);
        mCmd1.Parameters.Add("@bal_sk_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@y_sk_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@cut_sk_leave ", OleDbType.Double);

        mCmd1.Parameters.Add("@cas_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@cr_cas_leave ", OleDbType.Double);
        mCmd1.Parameters.Add("@used_cas_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@bal_cas_leave ", OleDbType.Double);
        mCmd1.Parameters.Add("@y_cas_leave ", OleDbType.Double);
        mCmd1.Parameters.Add("@cut_cas_leave ", OleDbType.Double);

        mCmd1.Parameters.Add("@priv_leave ", OleDbType.Double);
        mCmd1.Parameters.Add("@cr_priv_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@used_priv_leave ", OleDbType.Double);
        mCmd1.Parameters.Add("@bal_priv_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@y_priv_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@cut_priv_leave ", OleDbType.Double);

        mCmd1.Parameters.Add("@pr01", OleDbType.Double);
        mCmd1.Parameters.Add("@pr02 ", OleDbType.Double);
        mCmd1.Parameters.Add("@pr03", OleDbType.Double);
        mCmd1.Parameters.Add("@pr04", OleDbType.Double);
        mCmd1.Parameters.Add("@pr05 ", OleDbType.Double);
        mCmd1.Parameters.Add("@pr06 ", OleDbType.Double);
        mCmd1.Parameters.Add("@pr07", OleDbType.Double);
        mCmd1.Parameters.Add("@pr08 ", OleDbType.Double);
        mCmd1.Parameters.Add("@pr09", OleDbType.Double);
        mCmd1.Parameters.Add("@pr10", OleDbType.Double);
        mCmd1.Parameters.Add("@pr11", OleDbType.Double);
        mCmd1.Parameters.Add("@pr12 ", OleDbType.Double);

        mCmd1.Parameters.Add("@compen_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@cr_compen_leave ", OleDbType.Double);
        mCmd1.Parameters.Add("@used_compen_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@bal_compen_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@y_compen_leave ", OleDbType.Double);
        mCmd1.Parameters.Add("@cut_compen_leave ", OleDbType.Double);

        mCmd1.Parameters.Add("@OthLeave", OleDbType.Double);
        mCmd1.Parameters.Add("@cr_Oth_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@used_Oth_leave", OleDbType.Double);
        mCmd1.Parameters.Add("@bal_Oth_leave ", OleDbType.Double);
        mCmd1.Parameters.Add("@y_Oth_leave ", OleDbType.Double);
        mCmd1.Parameters.Add("@cut_Oth_leave ", OleDbType.Double);

        // Adds 30 parameters, matching the 30 extra placeholders added at 594 and 610 or at 630.
        if (aEssData.AdditionalLeave == true) {
          mCmd1.Parameters.Add("@L1_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@cr_L1_leave ", OleDbType.Double);
          mCmd1.Parameters.Add("@used_L1_leave ", OleDbType.Double);
          mCmd1.Parameters.Add("@bal_L1_leave ", OleDbType.Double);
          mCmd1.Parameters.Add("@y_L1_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@cut_L1_leave ", OleDbType.Double);

          mCmd1.Parameters.Add("@L2_leave ", OleDbType.Double);
          mCmd1.Parameters.Add("@cr_L2_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@used_L2_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@bal_L2_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@y_L2_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@cut_L2_leave ", OleDbType.Double);

          mCmd1.Parameters.Add("@L3_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@cr_L3_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@used_L3_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@bal_L3_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@y_L3_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@cut_L3_leave ", OleDbType.Double);

          mCmd1.Parameters.Add("@L4_leave ", OleDbType.Double);
          mCmd1.Parameters.Add("@cr_L4_leave ", OleDbType.Double);
          mCmd1.Parameters.Add("@used_L4_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@bal_L4_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@y_L4_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@cut_L4_leave ", OleDbType.Double);

          mCmd1.Parameters.Add("@L5_leave ", OleDbType.Double);
          mCmd1.Parameters.Add("@cr_L5_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@used_L5_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@bal_L5_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@y_L5_leave", OleDbType.Double);
          mCmd1.Parameters.Add("@cut_L5_leave ", OleDbType.Double);
        }

        // Added after every leave parameter so they line up with the last three placeholders of
        // either statement.
        mCmd1.Parameters.Add("@emp_code ", OleDbType.Integer);
        mCmd1.Parameters.Add("@year1", OleDbType.Integer);
        mCmd1.Parameters.Add("@year2", OleDbType.Integer);

        // Each value is copied from the property of the same column. A mismatch between a name
        // here and the one added above surfaces as an exception, and the method returns false.
        mCmd1.Parameters["@ticket_no "].Value = ticket_no;
        mCmd1.Parameters["@sk_leave"].Value = sk_leave;
        mCmd1.Parameters["@cr_sk_leave "].Value = cr_sk_leave;
        mCmd1.Parameters["@used_sk_leave "].Value = used_sk_leave;
        mCmd1.Parameters["@bal_sk_leave"].Value = bal_sk_leave;
        mCmd1.Parameters["@y_sk_leave"].Value = y_sk_leave;
        mCmd1.Parameters["@cut_sk_leave "].Value = cut_sk_leave;

        mCmd1.Parameters["@cas_leave"].Value = cas_leave;
        mCmd1.Parameters["@cr_cas_leave "].Value = cr_cas_leave;
        mCmd1.Parameters["@used_cas_leave"].Value = used_cas_leave;
        mCmd1.Parameters["@bal_cas_leave "].Value = bal_cas_leave;
        mCmd1.Parameters["@y_cas_leave "].Value = y_cas_leave;
        mCmd1.Parameters["@cut_cas_leave "].Value = cut_cas_leave;

        mCmd1.Parameters["@priv_leave "].Value = priv_leave;
        mCmd1.Parameters["@cr_priv_leave"].Value = cr_priv_leave;
        mCmd1.Parameters["@used_priv_leave "].Value = used_priv_leave;
        mCmd1.Parameters["@bal_priv_leave"].Value = bal_priv_leave;
        mCmd1.Parameters["@y_priv_leave"].Value = y_priv_leave;
        mCmd1.Parameters["@cut_priv_leave "].Value = cut_priv_leave;

        mCmd1.Parameters["@pr01"].Value = pr01;
        mCmd1.Parameters["@pr02 "].Value = pr02;
        mCmd1.Parameters["@pr03"].Value = pr03;
        mCmd1.Parameters["@pr04"].Value = pr04;
        mCmd1.Parameters["@pr05 "].Value = pr05;
        mCmd1.Parameters["@pr06 "].Value = pr06;
        mCmd1.Parameters["@pr07"].Value = pr07;
        mCmd1.Parameters["@pr08 "].Value = pr08;
        mCmd1.Parameters["@pr09"].Value = pr09;
        mCmd1.Parameters["@pr10"].Value = pr10;
        mCmd1.Parameters["@pr11"].Value = pr11;
        mCmd1.Parameters["@pr12 "].Value = pr12;

        mCmd1.Parameters["@compen_leave"].Value = compen_leave;
        mCmd1.Parameters["@cr_compen_leave "].Value = cr_compen_leave;
        mCmd1.Parameters["@used_compen_leave"].Value = used_compen_leave;
        mCmd1.Parameters["@bal_compen_leave"].Value = bal_compen_leave;
        mCmd1.Parameters["@y_compen_leave "].Value = y_compen_leave;
        mCmd1.Parameters["@cut_compen_leave "].Value = cut_compen_leave;

        mCmd1.Parameters["@OthLeave"].Value = OthLeave;
        mCmd1.Parameters["@cr_Oth_leave"].Value = cr_Oth_leave;
        mCmd1.Parameters["@used_Oth_leave"].Value = used_Oth_leave;
        mCmd1.Parameters["@bal_Oth_leave "].Value = bal_Oth_leave;
        mCmd1.Parameters["@y_Oth_leave "].Value = y_Oth_leave;
        mCmd1.Parameters["@cut_Oth_leave "].Value = cut_Oth_leave;

        if (aEssData.AdditionalLeave == true) {
          mCmd1.Parameters["@L1_leave"].Value = L1_leave;
          mCmd1.Parameters["@cr_L1_leave "].Value = cr_L1_leave;
          mCmd1.Parameters["@used_L1_leave "].Value = used_L1_leave;
          mCmd1.Parameters["@bal_L1_leave "].Value = bal_L1_leave;
          mCmd1.Parameters["@y_L1_leave"].Value = y_L1_leave;
          mCmd1.Parameters["@cut_L1_leave "].Value = cut_L1_leave;

          mCmd1.Parameters["@L2_leave "].Value = L2_leave;
          mCmd1.Parameters["@cr_L2_leave"].Value = cr_L2_leave;
          mCmd1.Parameters["@used_L2_leave"].Value = used_L2_leave;
          mCmd1.Parameters["@bal_L2_leave"].Value = bal_L2_leave;
          mCmd1.Parameters["@y_L2_leave"].Value = y_L2_leave;
          mCmd1.Parameters["@cut_L2_leave "].Value = cut_L2_leave;

          mCmd1.Parameters["@L3_leave"].Value = L3_leave;
          mCmd1.Parameters["@cr_L3_leave"].Value = cr_L3_leave;
          mCmd1.Parameters["@used_L3_leave"].Value = used_L3_leave;
          mCmd1.Parameters["@bal_L3_leave"].Value = bal_L3_leave;
          mCmd1.Parameters["@y_L3_leave"].Value = y_L3_leave;
          mCmd1.Parameters["@cut_L3_leave "].Value = cut_L3_leave;

          mCmd1.Parameters["@L4_leave "].Value = L4_leave;
          mCmd1.Parameters["@cr_L4_leave "].Value = cr_L4_leave;
          mCmd1.Parameters["@used_L4_leave"].Value = used_L4_leave;
          mCmd1.Parameters["@bal_L4_leave"].Value = bal_L4_leave;
          mCmd1.Parameters["@y_L4_leave"].Value = y_L4_leave;
          mCmd1.Parameters["@cut_L4_leave "].Value = cut_L4_leave;

          mCmd1.Parameters["@L5_leave "].Value = L5_leave;
          mCmd1.Parameters["@cr_L5_leave"].Value = cr_L5_leave;
          mCmd1.Parameters["@used_L5_leave"].Value = used_L5_leave;
          mCmd1.Parameters["@bal_L5_leave"].Value = bal_L5_leave;
          mCmd1.Parameters["@y_L5_leave"].Value = y_L5_leave;
          mCmd1.Parameters["@cut_L5_leave "].Value = cut_L5_leave;
        }

        mCmd1.Parameters["@emp_code "].Value = emp_code;
        mCmd1.Parameters["@year1"].Value = year1;
        mCmd1.Parameters["@year2"].Value = year2;

        // Runs the statement. A constraint or key conflict on INSERT surfaces as an exception, and
        // the method returns false.
        objDB.ExecNonQuery(mCmd1.CommandText, (OleDbParameterCollection)mCmd1.Parameters);
        functionReturnValue = true;
      }// end of try
      catch (Exception) {
        // The exception is discarded, so the false result is the caller's only sign of failure.
        functionReturnValue = false;
      }
      return functionReturnValue;
    } // end of function

    /// <summary>
    /// Deletes an employee's leave_mast row only when atten has no rows for that employee between
    /// mFrom_mnthyear and mTo_mnthyear inclusive. Otherwise it leaves the row and fills mdelMsg. It
    /// returns true in both cases and false only when an exception occurs, so callers must check
    /// mdelMsg to tell a refusal from a deletion.
    /// </summary>
    public bool deleteEmp_LeaveSettings(int mEmp_Code, int mFrom_mnthyear, int mTo_mnthyear, ref string mdelMsg) {
      bool functionReturnValue = false;
      System.Data.Common.DbDataReader oReader1 = null;
      try {
        SpineGlobal.GetCommand(ref mCmd1);
        sb = new System.Text.StringBuilder();
        // The atten check uses inclusive bounds on mnth_year, so both end values count as
        // referencing entries.
        sb.Append("SELECT emp_code FROM atten ");
        sb.Append(" WHERE emp_code = ? AND mnth_year >= ? AND mnth_year <= ? ");
        mCmd1.CommandText = sb.ToString();
        mCmd1.Parameters.Clear();
        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
        mCmd1.Parameters.Add("@mnth_year1", OleDbType.Integer);
        mCmd1.Parameters.Add("@mnth_year2", OleDbType.Integer);
        mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
        mCmd1.Parameters["@mnth_year1"].Value = mFrom_mnthyear;
        mCmd1.Parameters["@mnth_year2"].Value = mTo_mnthyear;
        oReader1 = objDB.ExecReader(mCmd1.CommandText, (OleDbParameterCollection)mCmd1.Parameters);
        // No attendance rows means nothing references the leave settings, so the delete proceeds.
        if (oReader1.HasRows == false) {
          // The reader is closed before the next command runs on the same objDB.
          oReader1.Close();
          // The builder is emptied and reused, but the parameters are not cleared. The three
          // values added for the atten query stay in place.
          sb.Remove(0, sb.Length);
          sb.Append("Delete from leave_mast where emp_code = ? and year1 = ? and year2 = ? ");
          mCmd1.CommandText = sb.ToString();
          // The kept parameters bind by position, so year1 receives mFrom_mnthyear and year2
          // receives mTo_mnthyear. A row is removed only when its year1 and year2 equal those two
          // values.
          objDB.ExecNonQuery(mCmd1.CommandText, (OleDbParameterCollection)mCmd1.Parameters);
        }
        else {
          oReader1.Close();
          // mdelMsg is assigned only on this branch. On a successful delete it keeps whatever
          // value the caller passed in.
          mdelMsg = "Can not delete record as it is refrenced to another entry.";
        }
        // Reached after either branch, so true means "no exception", not "deleted".
        functionReturnValue = true;
      }// end of try
      catch (Exception) {
        functionReturnValue = false;
      }
      finally {
        if (oReader1 != null) {
          if (!oReader1.IsClosed) oReader1.Close();
        }
      }
      return functionReturnValue;
    } // end of deleteEmp_LeaveSetting

    /// <summary>
    /// Sets SqlDataSource1's select text, parameters, provider and connection string to list
    /// employees of one grade with their leave years, then hands it to objDB.GetSqlDataSource.
    /// Optional filters are appended only for nonzero inputs, and errors are swallowed, leaving the
    /// data source partly configured.
    /// </summary>
    public void getEmp_LeaveSettingList(ref SqlDataSource SqlDataSource1, string mGrade, int mEmp_Code, int mFrom_mnthyear, int mTo_mnthyear) {
      try {
        sb = new System.Text.StringBuilder();
        // Cleared first so parameters from an earlier call do not shift the positional binding of
        // the new "?" placeholders.
        SqlDataSource1.SelectParameters.Clear();

        sb.Append("SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
        sb.Append(" leave_mast.year1, leave_mast.year2 FROM empinfo INNER JOIN leave_mast ");
        sb.Append(" ON empinfo.emp_code = leave_mast.emp_code WHERE empinfo.gr_code = ? ");
        // The grade filter is always applied and is passed as a string parameter.
        SqlDataSource1.SelectParameters.Add("@gr_code", System.Data.DbType.String, Convert.ToString(mGrade));

        // An mEmp_Code of 0 means no employee filter. For example, 0 lists every employee in the
        // grade, while 15 lists only employee 15.
        if (mEmp_Code != 0) {
          sb.Append(" AND empinfo.emp_code = ? ");
          SqlDataSource1.SelectParameters.Add("@emp_code", System.Data.DbType.Int32, Convert.ToString(mEmp_Code));
        }

        // The year filter applies only when both values are nonzero. If either is 0, rows for all
        // years are listed. mFrom_mnthyear and mTo_mnthyear are compared directly with year1 and
        // year2.
        if (mFrom_mnthyear != 0 && mTo_mnthyear != 0) {
          sb.Append(" AND leave_mast.year1 = ? AND leave_mast.year2 = ? ");
          SqlDataSource1.SelectParameters.Add("@year1", System.Data.DbType.Int32, Convert.ToString(mFrom_mnthyear));
          SqlDataSource1.SelectParameters.Add("@year2", System.Data.DbType.Int32, Convert.ToString(mTo_mnthyear));
        }

        // The parameters were added in the same order as their placeholders in this text: grade,
        // then employee, then the years.
        SqlDataSource1.SelectCommand = sb.ToString();
        SqlDataSource1.ProviderName = objDB.ProviderName;
        // The session provider value set in the constructor is used as the connection string.
        SqlDataSource1.ConnectionString = mProvider;
        // objDB completes the data source setup. The data source is passed by reference, so the
        // caller receives whatever instance this call leaves in place.
        objDB.GetSqlDataSource(ref SqlDataSource1);
      }// end of try
      catch (Exception) {
      }
    } // end of function

  } // end of main
} // end of namespace
