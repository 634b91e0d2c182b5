/*
 * Wipes groups of HR data (appraisals, help-desk queries, exit requests, surveys, flexi baskets,
 * teams) from the database. Every method follows the same pattern. It fetches a command into the
 * shared mCmd1 field, builds each DELETE in the shared sb builder, and runs them through objDB
 * inside one transaction. On success it commits and returns true. On any uncaught exception it
 * stores the exception in the ex field, rolls back and returns false, so a caller that gets false
 * should read ex to learn why.
 */
using Microsoft.VisualBasic;
using SpineCommon;
using SpineDBCommon;
using SpineDBCommon.Interface;
using System;
using System.Data.OleDb;
using System.Text;
using System.Web;
using WebConnection;


namespace BridaFen
{
	public partial class HomePageComp
	{
		// ---------------Delete Appraisal Data----------------------------------

		public bool DeleteforPMS(string pType, bool isCalSelected = false, int mPeriodID = 0)
		{
			// Chooses the data to remove from pType and the two optional arguments. With
			// isCalSelected false, "K" removes goal types 0 and 1 and "D" removes types 2, 3 and 4
			// across all periods, while "L", "AE" and "AD" clear single tables. With isCalSelected
			// true, or pType "CL", the period-scoped block runs. For example, DeleteforPMS("K")
			// deletes the type 0/1 goals with their submits, values and appraisal rows, then
			// commits and returns true.
			try
			{
				// sb and mCmd1 are class fields shared by all methods in this file, so this method
				// replaces their contents rather than owning private copies.
				sb = new StringBuilder();
				SpineGlobal.GetCommand(ref mCmd1);
				// The first block's statements take no parameters, so they all run with this
				// emptied collection.
				mCmd1.Parameters.Clear();
				// All deletes below share this one transaction, so an exception thrown anywhere
				// outside the inner empty catches undoes every earlier delete in the call.
				objDB.BeginTrans();
				// Not calendar-scoped: the statements in this block ignore mPeriodID and work on
				// every period.
				if (!isCalSelected)
				{
					// Deletes children before parents. The subqueries join AppraisalMast to
					// GoalMast, so they must run while those rows still exist, which is why
					// GoalMast is deleted last.
					if (pType == "K")
					{
						sb.Clear();
						// AppraisalSubmit is matched only by PeriodId, so it removes every submit
						// row of any period that holds a type 0 or 1 appraisal, whatever goal the
						// submit row belongs to.
						sb.Append(" delete from AppraisalSubmit Where PeriodId IN ( ");
						sb.Append(" Select PeriodId from AppraisalMast Inner Join GoalMast ");
						sb.Append(" ON AppraisalMast.Goalid = GoalMast.GoalId Where GoalMast.GoalType in (0,1) ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						sb.Append(" delete from AppraisalValues Where AppId IN ( ");
						sb.Append(" Select AppId from AppraisalMast Inner Join GoalMast  ");
						sb.Append(" ON AppraisalMast.Goalid = GoalMast.GoalId Where GoalMast.GoalType in (0,1) ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						sb.Append(" delete from AppraisalMast Where GoalId In ( ");
						sb.Append(" Select GoalId from GoalMast Where GoalMast.GoalType in (0,1) ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						sb.Append(" delete from GoalMast Where GoalMast.GoalType in (0, 1) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
					}
					else if (pType == "D")
					{
						// Removes the Workflow_log rows with module 15 for every target before
						// AppraisalTargetMast itself is emptied at the delete further down,
						// because this subquery reads that table.
						sb.Clear();
						sb.Append(" delete from Workflow_log where Workmodule_id = 15 And App_Id In( ");
						sb.Append(" Select TargetTransNo from AppraisalTargetMast ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						sb.Append(" delete from GoalAchieveList Where AppraisalAppId IN ( ");
						sb.Append(" Select AppId from AppraisalMast Inner Join GoalMast ");
						sb.Append(" ON AppraisalMast.Goalid = GoalMast.GoalId Where GoalMast.GoalType in (2,3,4) ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						sb.Append(" delete from AppraisalSubmit Where PeriodId IN ( ");
						sb.Append(" Select PeriodId from AppraisalMast Inner Join GoalMast  ");
						sb.Append(" ON AppraisalMast.Goalid = GoalMast.GoalId Where GoalMast.GoalType in (2,3,4) ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						// Has no filter, so every target row goes, not only those tied to goal
						// types 2 to 4.
						sb.Append(" delete from AppraisalTargetMast ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						sb.Append(" delete from AppraisalValues Where AppId IN ( ");
						sb.Append(" Select AppId from AppraisalMast Inner Join GoalMast ");
						sb.Append(" ON AppraisalMast.Goalid = GoalMast.GoalId Where GoalMast.GoalType in (2,3,4) ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						// Achievement rows are removed for every task in GoalTaskMast before the
						// GoalTaskMast delete below. Once those tasks are gone this subquery would
						// find nothing to match.
						sb.Append(" delete from GoalTaskAchiveMast where GoalTaskId in ( ");
						sb.Append(" select GoalTaskId from GoalTaskMast ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						sb.Append(" delete from GoalTaskMast Where AppId In (  ");
						sb.Append(" Select AppId from AppraisalMast inner join GoalMast  ");
						sb.Append(" on AppraisalMast.GoalID=GoalMast.GoalID Where GoalMast.GoalType in (2,3,4)  ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						// Runs after all the statements that join on AppraisalMast, then GoalMast
						// follows, keeping the child-first order used in the "K" branch.
						sb.Append(" delete from AppraisalMast Where GoalId In ( ");
						sb.Append(" Select GoalId from GoalMast Where GoalMast.GoalType in (2,3,4) ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						sb.Append(" delete from GoalMast Where GoalMast.GoalType in (2,3,4) ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
					}
					else if (pType == "L")
					{
						// "L" empties the whole goal library table in one statement.
						sb.Clear();
						sb.Append(" DELETE FROM GoalMastLib ");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
					}
					else if (pType == "AE")
					{
						sb.Clear();
						sb.Append(" DELETE FROM GoalAchieveList");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
					}
					else if (pType == "AD")
					{
						// "AD" clears values and then submits for every period. Neither statement
						// depends on the other's rows.
						sb.Clear();
						sb.Append(" DELETE FROM AppraisalValues");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						sb.Clear();
						sb.Append(" DELETE FROM AppraisalSubmit");
						mCmd1.CommandText = sb.ToString();
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
					}
				}

				// Also entered by "CL" when isCalSelected is false, because "CL" matches none of
				// the branches above. With isCalSelected true and a pType such as "L", a positive
				// mPeriodID matches no branch below, so nothing is deleted and the method still
				// commits and returns true.
				if (isCalSelected || pType == "CL")
				{
					// A positive mPeriodID limits the deletes to that period. Zero or a negative
					// value goes to the else branch, which deletes across all periods whatever
					// pType is.
					if (mPeriodID > 0)
					{
						// Handles the rows with a non-zero emp_code for the period, for "D" and
						// for "CL".
						if (pType == "D" || pType == "CL")
						{
							sb.Clear();
							sb.Append(" delete from Workflow_log where Workmodule_id = 15 And App_Id In( ");
							sb.Append(" Select TargetTransNo from AppraisalTargetMast Where PeriodId = ? ");
							sb.Append(" ) ");
							mCmd1.CommandText = sb.ToString();
							// OleDb binds parameters by position to each "?", not by name.
							// Clearing before each Add keeps exactly one value bound to the single
							// placeholder in the statement.
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							sb.Append(" delete from GoalAchieveList Where AppraisalAppId IN ( ");
							sb.Append(" Select AppId from AppraisalMast Where PeriodId = ? And emp_code != 0 ");
							sb.Append(" ) ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							// The submit rows of the whole period go here, with no emp_code
							// filter, unlike the surrounding statements.
							sb.Append(" delete from AppraisalSubmit Where PeriodId = ? ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							sb.Append(" delete from AppraisalTargetMast Where PeriodId = ? ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							sb.Append(" delete from AppraisalValues Where AppId IN ( ");
							sb.Append(" Select AppId from AppraisalMast Where PeriodId = ? And emp_code != 0 ");
							sb.Append(" ) ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							sb.Append(" delete from GoalTaskAchiveMast where GoalTaskId in ( ");
							sb.Append(" select GoalTaskId from GoalTaskMast ");
							sb.Append(" ) ");
							mCmd1.CommandText = sb.ToString();
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							sb.Append(" delete from GoalTaskMast Where AppId In (  ");
							sb.Append(" Select AppId from AppraisalMast inner join GoalMast  ");
							sb.Append(" on AppraisalMast.GoalID=GoalMast.GoalID Where GoalMast.GoalType in (2,3,4)  ");
							sb.Append(" ) ");
							mCmd1.CommandText = sb.ToString();
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							sb.Append(" delete from AppraisalMast Where PeriodId = ? And emp_code != 0 ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							sb.Append(" delete from GoalMast Where GoalId IN  ");
							sb.Append(" (Select GoalId from AppraisalMast Where PeriodId = ? ) ");
							sb.Append(" And GoalMast.GoalType in (2,3,4) ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}

						// Handles the period's appraisal rows with emp_code equal to 0, and their
						// values, for "K" and for "CL".
						if (pType == "K" || pType == "CL")
						{
							sb.Clear();
							sb.Append(" delete from AppraisalValues Where AppId IN ( ");
							sb.Append(" Select AppId from AppraisalMast Where PeriodId = ? And emp_code = 0 ");
							sb.Append(" ) ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							sb.Append(" delete from AppraisalSubmit Where PeriodId = ? ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							sb.Append(" delete from AppraisalMast Where PeriodId = ? And emp_code = 0 ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							sb.Append(" delete from GoalMast Where GoalId IN  ");
							sb.Append(" (Select GoalId from AppraisalMast Where PeriodId = ?) ");
							sb.Append(" And GoalMast.GoalType in (0,1) ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}

						// For "AE", removes the achievements of every appraisal row in the period,
						// with no emp_code split.
						if (pType == "AE" || pType == "CL")
						{
							sb.Clear();
							sb.Append(" delete from GoalAchieveList Where AppraisalAppId IN ( ");
							sb.Append(" Select AppId from AppraisalMast Where PeriodId = ? ");
							sb.Append(" ) ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}

						// For "AD", removes the values and then the submits of the period, leaving
						// the appraisal and goal rows in place.
						if (pType == "AD" || pType == "CL")
						{
							sb.Clear();
							sb.Append(" delete from AppraisalValues Where AppId IN ( ");
							sb.Append(" Select AppId from AppraisalMast Where PeriodId = ? ");
							sb.Append(" ) ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							sb.Clear();
							sb.Append(" delete from AppraisalSubmit Where PeriodId = ? ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}

						// Only "CL" deletes the period record itself, and it does so last, after
						// the rows that refer to it by PeriodId.
						if (pType == "CL")
						{
							sb.Clear();
							sb.Append(" delete from AppraisalPeriod Where PeriodId = ? ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear(); mCmd1.Parameters.Add("@PeriodID", OleDbType.VarChar).Value = mPeriodID;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							try
							{
								objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
							}
							catch (Exception e)
							{
							}
						}
					}
					else
					{
						// No period given. Each statement sits in its own try with an empty catch,
						// so a failing delete is discarded and the next one still runs. Exceptions
						// from these statements therefore never reach the outer catch or cause a
						// rollback.
						sb.Clear();
						sb.Append(" delete from Workflow_log where Workmodule_id = 15 And App_Id In( ");
						sb.Append(" Select TargetTransNo from AppraisalTargetMast ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						// Follows the same child-first order as the period path: achievements,
						// submits, targets, values, tasks, appraisal rows with a non-zero
						// emp_code, and then goal types 2 to 4.
						sb.Clear();
						sb.Append(" delete from GoalAchieveList Where AppraisalAppId IN ( ");
						sb.Append(" Select AppId from AppraisalMast Where emp_code != 0 ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from AppraisalSubmit ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from AppraisalTargetMast ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from AppraisalValues Where AppId IN ( ");
						sb.Append(" Select AppId from AppraisalMast Where emp_code != 0 ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from GoalTaskAchiveMast where GoalTaskId in ( ");
						sb.Append(" select GoalTaskId from GoalTaskMast ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from GoalTaskMast Where AppId In (  ");
						sb.Append(" Select AppId from AppraisalMast inner join GoalMast  ");
						sb.Append(" on AppraisalMast.GoalID=GoalMast.GoalID Where GoalMast.GoalType in (2,3,4)  ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from AppraisalMast Where emp_code != 0 ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from GoalMast Where GoalId IN  ");
						sb.Append(" (Select GoalId from AppraisalMast ) ");
						sb.Append(" And GoalMast.GoalType in (2,3,4) ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						//For Kpi

						sb.Clear();
						// Repeats the "K" sequence for appraisal rows with emp_code 0, across all
						// periods.
						sb.Append(" delete from AppraisalValues Where AppId IN ( ");
						sb.Append(" Select AppId from AppraisalMast Where emp_code = 0 ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from AppraisalSubmit ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from AppraisalMast Where emp_code = 0 ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from GoalMast Where GoalId IN  ");
						sb.Append(" (Select GoalId from AppraisalMast ) ");
						sb.Append(" And GoalMast.GoalType in (0,1) ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						// A final unfiltered pass over whatever AppraisalMast rows are left,
						// clearing their achievements, values and all submits.
						sb.Append(" delete from GoalAchieveList Where AppraisalAppId IN ( ");
						sb.Append(" Select AppId from AppraisalMast ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from AppraisalValues Where AppId IN ( ");
						sb.Append(" Select AppId from AppraisalMast ");
						sb.Append(" ) ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						sb.Clear();
						sb.Append(" delete from AppraisalSubmit ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						try
						{
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
						}
						catch (Exception ex)
						{
						}

						// Only "CL" empties the whole appraisalperiod table on this path. Other
						// pType values leave the periods in place.
						if (pType == "CL")
						{
							sb.Clear();
							sb.Append(" delete from appraisalperiod ");
							mCmd1.CommandText = sb.ToString();
							mCmd1.Parameters.Clear();
							try
							{
								objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
							}
							catch (Exception ex)
							{
							}
						}
					}
				}

				// Reached only when no exception escaped the statements above. It makes every
				// delete in the call permanent at once.
				objDB.CommitTrans(true);

				return true;
			}
			catch (Exception ex)
			{
				// Keeps the exception in the ex field for the caller. The false return tells the
				// caller that the rollback has discarded every delete in this call.
				this.ex = ex;
				objDB.RollbackTrans(true);
				return false;
			}
		}

		/// <summary>
		/// Clears help-desk queries together with their workflow log entries in one transaction. It
		/// returns true on commit, or false after a rollback with the error stored in ex.
		/// </summary>
		public bool DeleteforHelpDeskQuery()
		{
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);

				sb = new StringBuilder();
				// Lists fifteen module IDs, 5001 through 5015, and removes the log rows for all of
				// them before the query rows themselves.
				sb.Append(" DELETE FROM workflow_log WHERE WorkModule_ID in(5001,5002,5003,5004,5005,5006,5007,5008,5009,5010,5011,5012,5013,5014,5015) ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				// The transaction begins after the command is prepared and before the first
				// statement runs, so both deletes commit or roll back together.
				objDB.BeginTrans();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

				sb.Clear();
				sb.Append(" DELETE FROM HelpDeskQuery ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

				objDB.CommitTrans(true);
				return true;
			}
			catch (Exception ex)
			{
				this.ex = ex;
				objDB.RollbackTrans(true);
				return false;
			}
		}


		/// <summary>
		/// Clears exit requests along with their workflow log rows for modules 7 and 22. The three
		/// deletes commit together or are all rolled back.
		/// </summary>
		public bool DeleteforExitRouteClearance()
		{
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);

				sb = new StringBuilder();
				// The log rows are removed before EmpExitReq, the same child-first order used
				// throughout this file.
				sb.Append(" DELETE FROM workflow_log WHERE WorkModule_ID=7 ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				objDB.BeginTrans();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

				sb.Clear();
				sb.Append("  DELETE FROM workflow_log WHERE WorkModule_ID=22 ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

				sb.Clear();
				sb.Append(" DELETE FROM EmpExitReq ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

				objDB.CommitTrans(true);
				return true;
			}
			catch (Exception ex)
			{
				this.ex = ex;
				objDB.RollbackTrans(true);
				return false;
			}
		}


		/// <summary>
		/// Deletes the survey answers and question sheets for workmodule_ID 3000. The DELETE syntax
		/// is picked to suit the configured database type.
		/// </summary>
		public bool DeleteforSurvey()
		{
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);

				sb = new StringBuilder();  // Data Base type based Statement

				// Per the inline comments, value 2 is SQL Server and value 4 is Access. Each case
				// builds a delete joined to QuestionSheet in the syntax of that engine.
				switch (SpineGlobal.GDatabaseType)
				{
					case 2:  // MS SQl Server
						sb.Append(" Delete EmpAnswer from EmpAnswer  ");
						sb.Append(" INNER JOIN QuestionSheet ON QuestionSheet.Qsheet_id =EmpAnswer.Qsheet_id  ");
						sb.Append(" WHERE workmodule_ID = 3000  ");
						break;
					case 4: // MS ACCESS 
						sb.Append(" Delete ( select * from EmpAnswer  ");
						sb.Append(" INNER JOIN QuestionSheet ON QuestionSheet.Qsheet_id =EmpAnswer.Qsheet_id  ");
						sb.Append(" WHERE workmodule_ID = 3000 ) ");
						break;
				}

				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				objDB.BeginTrans();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

				sb.Clear();
				// Answers go first because their delete finds its rows through a join on
				// QuestionSheet. Removing the sheets first would leave those answers unmatched.
				sb.Append(" Delete from QuestionSheet where workmodule_ID = 3000 ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

				objDB.CommitTrans(true);
				return true;
			}
			catch (Exception ex)
			{
				this.ex = ex;
				objDB.RollbackTrans(true);
				return false;
			}
		}

		/// <summary>
		/// Empties the flexi basket tables and their module 18 workflow log rows as a single
		/// transaction.
		/// </summary>
		public bool DeleteforFlexiBasketMast()
		{
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);

				sb = new StringBuilder();
				sb.Append(" DELETE FROM workflow_log WHERE WorkModule_ID=18 ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				objDB.BeginTrans();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

				sb.Clear();
				// Transaction rows are deleted before FlexiBasketMast, in the same child-first
				// order as the other methods.
				sb.Append(" Delete from FlexiBasketTrans ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

				sb.Clear();
				sb.Append(" Delete from FlexiBasketMast ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

				objDB.CommitTrans(true);
				return true;
			}
			catch (Exception ex)
			{
				this.ex = ex;
				objDB.RollbackTrans(true);
				return false;
			}
		}

		/// <summary>
		/// Empties one team-related table chosen by pType: "T" for TeamTrans, "M" for TeamMast, "P"
		/// for LeavePlannerMast.
		/// </summary>
		public bool DeleteforTeamMastMembers(string pType)
		{
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				mCmd1.Parameters.Clear();
				objDB.BeginTrans();
				// The three checks are separate ifs, but pType can equal only one code, so at most
				// one table is cleared. Any other value runs no statement and still commits and
				// returns true.
				if (pType == "T")
				{
					sb.Append(" DELETE FROM TeamTrans ");
					mCmd1.CommandText = sb.ToString();
					objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
				}

				if (pType == "M")
				{
					sb.Append(" DELETE FROM TeamMast ");
					mCmd1.CommandText = sb.ToString();
					objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
				}

				if (pType == "P")
				{
					sb.Append(" DELETE FROM LeavePlannerMast ");
					mCmd1.CommandText = sb.ToString();
					objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
				}

				objDB.CommitTrans(true);
				return true;
			}
			catch (Exception ex)
			{
				this.ex = ex;
				objDB.RollbackTrans(true);
				return false;
			}
		}
	}
}
