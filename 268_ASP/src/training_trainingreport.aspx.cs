/*
 * Shows one training record as a local RDLC report when the Show button is clicked, taking the
 * record number from the RecordID query string. LoadTrainingReport runs two stored procedures into
 * one DataTable and reads three manager fields from a list table to use as report parameters. It
 * binds both to ReportViewer1 and swaps the form panel for the viewer panel, and the Back button
 * swaps them back.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Microsoft.Reporting.WebForms;


    public partial class Training_TrainingReport : System.Web.UI.Page
    {
        SqlConnection SQLCon = new SqlConnection();
        /// <summary>
        /// Both stored procedure calls in LoadTrainingReport share this command, so its parameters
        /// are cleared between them.
        /// </summary>
        SqlCommand SQLComm = new SqlCommand();
        protected void Page_Load(object sender, EventArgs e)
        {            
           
        }

        protected void btnShow_Click(object sender, EventArgs e)
        {
            int MyRecordID = 0;
           
            if (Request.QueryString["RecordID"] != null && Request.QueryString["RecordID"] != "")
            {
                // A non-numeric RecordID makes int.Parse throw, while a missing or empty one shows
                // the message instead.
                MyRecordID = int.Parse(Request.QueryString["RecordID"]);
                LoadTrainingReport(MyRecordID);
            }
            else
            {
                lblMsg.Text = "No report to show.";
            }
        }

        protected void btnBack_Click(object sender, EventArgs e)
        {
            pnlReportForm.Visible = true;
            pnlReportViewer.Visible = false;
        }

        protected void LoadTrainingReport(int RecordID)
        {
            DataTable dt = new DataTable("ProductionReport");
            SqlDataReader DtRd;
            SQLCon = new SqlConnection(System.Configuration.ConfigurationManager.AppSettings["strConnectionString"]);
            SQLComm.CommandText = "sp_GetTrainingFormDate";
            SQLComm.Parameters.Add("@RecordID", SqlDbType.Int).Value = RecordID;           
            SQLComm.CommandType = CommandType.StoredProcedure; 
            SQLComm.Connection = SQLCon; 
            SQLCon.Open(); 
            SQLComm.ExecuteNonQuery(); 
            DtRd = SQLComm.ExecuteReader();  // Data is accessible through the DataReader object here.
            dt.Load(DtRd);
            SqlDataReader RDR = null;
            SqlCommand CMD = null;
            // Clearing is needed because the second procedure adds @RecordID again on this same
            // command.
            SQLComm.Parameters.Clear();
            SqlConnection MyCon = new SqlConnection();
            MyCon.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["strConnectionString"];
            MyCon.Open();

            SQLComm.CommandText = "sp_getTrainingFormQuestions";
            SQLComm.Parameters.Add("@RecordID", SqlDbType.Int).Value = RecordID;            
            SQLComm.CommandType = CommandType.StoredProcedure;
            SQLComm.Connection = SQLCon;
            SQLComm.ExecuteNonQuery(); 
            DtRd = SQLComm.ExecuteReader();  // Data is accessible through the DataReader object here.
            // Question rows load into the same table as the form rows, so DataSet1 in the report
            // receives both.
            dt.Load(DtRd);

            CMD = MyCon.CreateCommand();
            CMD.CommandText = "select HRManager, OPsManager, Directoremail from tbTrainingList";
            RDR = CMD.ExecuteReader();
            // Only the first row of tbTrainingList is used, since the query has no filter on
            // RecordID.
            RDR.Read();
            string HRManager = RDR["HRManager"].ToString();
            string OPsManager = RDR["OPsManager"].ToString();
            string Directoremail = RDR["Directoremail"].ToString();
           
            // SetParameters needs these names to match the parameters declared in
            // rptTraining_List.rdlc.
            ReportParameter[] reportParameter = new ReportParameter[3];
            reportParameter[0] = new ReportParameter("HRManager", HRManager);
            reportParameter[1] = new ReportParameter("OPsManager", OPsManager);
            reportParameter[2] = new ReportParameter("Directoremail", Directoremail);

            ReportDataSource datasource = new ReportDataSource("DataSet1", dt);
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(datasource);
            ReportViewer1.LocalReport.ReportPath = "Report/rptTraining_List.rdlc";
            ReportViewer1.LocalReport.SetParameters(reportParameter);
            ReportViewer1.LocalReport.Refresh();
            ReportViewer1.DataBind();
            // The viewer panel stays in place of the form until Back is clicked.
            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;

            SQLCon.Close();
            
            MyCon.Close();
        }

      }
