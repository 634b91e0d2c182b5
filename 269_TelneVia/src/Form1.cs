/*
 * Checks a software licence when the form loads and, if it passes, starts the form's processing
 * work. Form1_Load clears the status label and key box, then calls ValidateKey, which reads the
 * serial key and the "myDB" setting and asks SpineEssData to approve the key, the web version and
 * the subscription dates. On failure, the load handler shows the message, shows the key box and
 * disables button1. On success, it hides the key box and calls StartProcess, which button1 can
 * also run again.
 */
#region Using Directives

using System;

using System.ComponentModel;

using System.Windows.Forms;

using System.Data.OleDb;

using SpineWorkFlow;

using BridaFen;

using WebConnection;

using Microsoft.VisualBasic;

using SpineDBCommon.Interface;

using SpineDBCommon;

using System.Configuration;

using System.Data;

using System.Text;

#endregion

namespace TelneVia
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        #region Declaration
        /// <summary>
        /// Set from ob1.ClientID only when ValidateHRUtility accepts the key.
        /// </summary>
        public string ClietCode { get; set; }
        SpineOLEDB objOledb = null;
        SpineOLEDB objOledb1 = null;
        WorkFlowRules objWork = null;
        EmpInfo objEmpInfo = null;
        OleDbCommand mCmd1 = null;
        DateTime mtempdate = default(DateTime);
        StringBuilder sbEmailContent = null;
        IDatabase objDBAdmin = null;
        IDatabase objDB = null;

        string AdminfromEmail = "";
        string RestrictGeneralHRIds = "";
        ccFilter cc = new ccFilter();
        DataTable dtccData = new DataTable();
        string BirthDayImagePath = string.Empty, AnniImagePath = string.Empty,Work_AnniImagePath=string.Empty;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKey;
        private IContainer components = null;

        #endregion

        #region Constructor
        public Form1()
        {
            InitializeComponent();
        }

        #endregion

        #region Constructor Event

        private void Form1_Load(object sender, EventArgs e)
        {
            label1.Text = "";
            txtKey.Text = string.Empty;
            progressBar1.Visible = false;
            // The form is shown, activated and repainted before validation so that it appears on
            // screen while the checks run.
            Show();
            Activate();
            Refresh();

            string strMessage = string.Empty;
            int lDBConnector = 0;
            if (!ValidateKey(ref strMessage, ref lDBConnector))
            {
                button1.Enabled = false;
                strMessage = Convert.ToString(strMessage ?? "").Trim();
                if (strMessage == string.Empty)
                    label1.Text = "# Failed to validate Key #";
                else
                    label1.Text = strMessage;

                // Messages longer than 150 characters make the label 300 pixels tall so the whole
                // text fits.
                if (strMessage.Length > 150)
                    label1.Height = 300;

                // ValidateKey fills this box with the serial key when the key is rejected or an
                // exception occurs, so the user can read it.
                txtKey.Visible = true;
            }
            else
            {
                txtKey.Visible = false;
                StartProcess();
            }
        }
        /// <summary>
        /// Key is available or not 
        /// </summary>
        /// <returns></returns>
        private bool ValidateKey(ref string pMsg, ref int pDBConnector)
        {
            // Declared outside the try so the catch block can still show whatever key was read
            // before the failure.
            string _key = string.Empty;


            try
            {
                bool blnRet = true;
                int lDBConnector = 0;
                SoftwareLock.SoftwareLock myLock = new SoftwareLock.SoftwareLock();
                SpineEssData.SpineEssData ob1 = new SpineEssData.SpineEssData();
                pMsg = string.Empty;
                pDBConnector = 0;
                _key = myLock.SerialKey;

                // Conversion.Val reads the leading number, so "3x" gives 3; an empty or missing
                // setting leaves the connector at 0.
                if (Convert.ToString(ConfigurationManager.AppSettings["myDB"] ?? "").Trim() != string.Empty)
                    lDBConnector = Convert.ToInt32(Conversion.Val(ConfigurationManager.AppSettings["myDB"] ?? ""));

                ob1.InternalDBConnector = lDBConnector;
                if (!ob1.ValidateHRUtility(_key))
                {
                    pMsg = "You are not authorize to run this application, Contact your software vendor.";
                    txtKey.Text = _key;
                    blnRet = false;
                }
                else
                {
                    // pDBConnector and ClietCode are set here even if a later check fails.
                    pDBConnector = Convert.ToInt32(Conversion.Val(ob1.DBConnector + string.Empty));
                    ClietCode = Convert.ToString(ob1.ClientID + string.Empty);
                }

                // This check runs even after a rejected key; its message then replaces the earlier
                // one, so the last failing check decides pMsg.
                if (!ob1.ValidateVer608())
                {
                    pMsg = "You are not authorize to run this application [Web Version], Contact your software vendor.";
                    blnRet = false;

                }

                // The expression reduces to isDemo or isSaasClient or isSaasClientOnPremise; other
                // clients skip the expiry check.
                if (!((!ob1.isDemo) && (!ob1.isSaasClient)) || (ob1.isSaasClientOnPremise))
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(ob1.ExpDate)))
                    {
                        // ExpDate is read as day/month/year: str[0] is the day, str[1] the month
                        // and str[2] the year.
                        string[] str = ob1.ExpDate.Split('/');
                        DateTime dt = new DateTime(Convert.ToInt32(str[2]), Convert.ToInt32(str[1]), Convert.ToInt32(str[0]));
                        dt = dt.AddDays(Conversion.Val(ob1.AmcExtentionDays + string.Empty));
                        if (dt <= DateTime.Now.Date)
                        {
                            // This adds a 17-day grace period. If the adjusted expiry was 17 days
                            // ago the check passes; at 18 days it fails.
                            if (dt.AddDays(17) < DateTime.Now.Date)
                            {
                                pMsg = "Subscription Expired. Please Get New Key.";
                                blnRet = false;
                            }
                        }
                    }
                }


                return blnRet;
            }
            catch (Exception)
            {
                // Any exception, such as a badly formed ExpDate, ends here with this message.
                pMsg = "Configuration file is not proper , Contact your software vendor. ";
                txtKey.Text = _key;
                return false;
            }
        }



        #endregion

        /// <summary>
        /// Form1_Load disables this button when validation fails.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            StartProcess();
        }
    }
}
