/*
 * Drives step three of a data import: showing pending import items and queuing the checked ones.
 * GridView1_RowDataBound fills each row's checkbox from the bound row and looks up its details in
 * ImportSummaryTab. btnStep3_Click walks the grid rows and inserts each checked row into
 * ImportSelectTab with its type and file path. For the CV type it calls CvUnzip instead, which
 * copies the file into a freshly recreated working folder, extracts it as a zip and then calls
 * CvFillDataSet. CvFillDataSet runs an SQL statement stored in XML once per extracted data file,
 * then records a single ImportSelectTab entry chosen by the file type read from the extracted
 * data.
 */
using System;
using System.Data;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.Data.SqlClient;
using SpineCommonContent = Spine.CommonLib.CommonContent;
using SpineCommonFunction = Spine.CommonLib.CommonFunction;
using SpineACT = Spine.CommonLib.SpineConnStringSetting;

public partial class impData : System.Web.UI.Page
{
    #region variables
    /// <summary>
    /// Text of an INSERT statement; both btnStep3_Click and CvFillDataSet assign it immediately
    /// before using it.
    /// </summary>
    string sql;

    /// <summary>
    /// Result of the latest summary lookup; GridView1_RowDataBound replaces it for each data row
    /// before binding it.
    /// </summary>
    DataSet ds;
    #endregion

    #region GridView
    /// <summary>
    /// For each data row, looks up SummaryDescription in ImportSummaryTab by the row's SummaryDesc
    /// value and copies the first cell of the first result into the row's lblDetails label. It then
    /// sets the checkbox ToolTip to importType and its Text to SummaryDesc; btnStep3_Click later
    /// reads that ToolTip as the import type.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Header, footer and pager rows have no DataItem, so only data rows are processed.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                // This DataGrid is never added to the page. Binding it turns the first table of
                // the DataSet into Items whose cell text can be read.
                DataGrid dataGrid1 = new DataGrid();
                using (SqlConnection connection = new SqlConnection(SpineACT.GetConnectionString()))
                using (SqlDataAdapter adapter = new SqlDataAdapter(
                    "select SummaryDescription from ImportSummaryTab where Summarydesc=@SummaryDesc", connection))
                {
                    // The row value is passed as a parameter rather than joined into the SQL text.
                    adapter.SelectCommand.Parameters.AddWithValue("@SummaryDesc",
                        ((DataRowView)e.Row.DataItem).Row["SummaryDesc"].ToString());
                    // Fill opens and closes the connection itself, and the using blocks dispose of
                    // the adapter and connection afterwards.
                    ds = new DataSet();
                    adapter.Fill(ds);
                }
                dataGrid1.DataSource = ds;
                dataGrid1.DataBind();


                ((Label)(e.Row.FindControl("lblDetails"))).Text = dataGrid1.Items[0].Cells[0].Text;
                ((CheckBox)(e.Row.FindControl("chkItem"))).ToolTip = ((DataRowView)e.Row.DataItem).Row["importType"].ToString();
                ((CheckBox)(e.Row.FindControl("chkItem"))).Text =
                    ((DataRowView)e.Row.DataItem).Row["SummaryDesc"].ToString();


                // An empty NavigateUrl hides the file link for that row.
                if (((HyperLink)e.Row.FindControl("lnkFile")).NavigateUrl == "")
                {
                    ((HyperLink)e.Row.FindControl("lnkFile")).Visible = false;
                }

                // Same rule for the error log link.
                if (((HyperLink)e.Row.FindControl("lnkErrorLog")).NavigateUrl == "")
                {
                    ((HyperLink)e.Row.FindControl("lnkErrorLog")).Visible = false;
                }

            }
        }

        catch (Exception err)
        {
            // An exception here, such as a missing column or an empty lookup result, shows its
            // message in lblMsg instead of stopping the bind; later rows still raise their own
            // RowDataBound.
            lblMsg.Text = err.Message;
        }

    }
    #endregion

    #region Button Events
    /// <summary>
    /// cnt advances for every checked row, CV rows included. For example, if rows 1 and 3 are
    /// checked and row 1 is the CV type, row 3 is inserted with intImportCnt 2.
    /// </summary>
    protected void btnStep3_Click(object sender, EventArgs e)
    {
        lblWorkID.Text = Session["WorkID"].ToString();
        // The same parameter objects are reused for every inserted row; only their Value
        // properties change between rows.
        SqlParameter[] arrParam = new SqlParameter[5];
        arrParam[0] = new SqlParameter("@intImportCnt", SqlDbType.Int);
        arrParam[1] = new SqlParameter("@sAppType", SqlDbType.VarChar, 20);
        arrParam[2] = new SqlParameter("@Path", SqlDbType.VarChar, 50);
        arrParam[4] = new SqlParameter("@fldIdentity", SqlDbType.Char, 6);

        // move cv file into the place
        int cnt = 0;
        foreach (GridViewRow Grd in GridView1.Rows)
        {
            CheckBox chk = (CheckBox)Grd.FindControl("chkItem");

            if (chk.Checked == true)
            {
                cnt = cnt + 1;

                // The ToolTip holds the importType that RowDataBound set, so this tests the row's
                // import type.
                if (chk.ToolTip == "Import-wrkempl-99999999")  //cv file --- IHRIS cv application type
                {
                    //must move the file to separate folder. if not table gets deleted in import store procedures
                    CvUnzip(((HyperLink)Grd.FindControl("lnkFile")).NavigateUrl);
                }
                else
                {
                    arrParam[0].Value = cnt;
                    arrParam[1].Value = chk.ToolTip;
                    arrParam[2].Value = ((HyperLink)Grd.FindControl("lnkFile")).NavigateUrl;
                    arrParam[4].Value = fldIdentity.Text;
                    // The @fldIdentity value is stored in the sFileDesc column.
                    sql = "INSERT INTO [ImportSelectTab](intImportCnt,sAppType,sFilePath,sFileDesc)"
                        + "  VALUES (@intImportCnt, @sAppType, @Path, @fldIdentity)";
                    SpineCommonFunction.Execute_Command(CommandType.Text, sql, arrParam);
                }
            }


        }

    }

    /// <summary>
    /// Response.Redirect ends the current response, so Session["paraText"] has to be cleared before
    /// it.
    /// </summary>
    protected void btnHomePage_Click(object sender, EventArgs e)
    {
        Session["paraText"] = "";
        Response.Redirect("~/impdata/impvalidation.aspx");
    }

    /// <summary>
    /// Session["sRedirectPage"] must have been set earlier in the session for this redirect to have
    /// a target.
    /// </summary>
    protected void btnStep3Prev_Click(object sender, EventArgs e)
    {
        Response.Redirect(Session["sRedirectPage"].ToString());
    }
    #endregion

    #region RoutineProcedures and Functions
    /// <summary>
    /// Deletes and recreates the fixed working folder, copies the uploaded file into it under a
    /// fixed name, extracts it there and then loads the data through CvFillDataSet. Clearing the
    /// folder first keeps files from an earlier run out of the count that CvFillDataSet makes.
    /// </summary>
    private void CvUnzip(string sPath)
    {
        string sFilename = sPath;
        string sFile = null;
        string sDefaultPath = @"C:\UnzipCVFile";


        if (System.IO.Directory.Exists(sDefaultPath))   //exists
        {
            System.IO.Directory.Delete(sDefaultPath, true);
            System.IO.Directory.CreateDirectory(sDefaultPath);
        }
        else
        {
            //not exists

            System.IO.Directory.CreateDirectory(sDefaultPath);  // must create first folder UnzipCVFile
        }
        sFile = "CVImportTemplt.dat";

        // Passes the source path and a destination inside the working folder to FileBinaryRead;
        // the extraction below reads from that destination.
        Spine.CommonLib.CommonIO.FileBinaryRead(sFilename, sDefaultPath + @"\" + sFile);

        // ExtractToDirectory throws if an entry would overwrite an existing file. At this point
        // the folder holds only the copied archive.
        System.IO.Compression.ZipFile.ExtractToDirectory(sDefaultPath + @"\" + sFile, System.IO.Path.GetFullPath(sDefaultPath));

        // CvFillDataSet reads from the same fixed folder, so the two path literals must stay in
        // sync.
        CvFillDataSet();

    }

    /// <summary>
    /// Each pass of the loop reloads fStatement.xml and sends its SQL text to usprocESSExecCV137.
    /// The number of passes equals the number of files matching wrkempl-!*.dat; for example, two
    /// matching files send the statement twice.
    /// </summary>
    private void CvFillDataSet()
    {

        string HRImpFilePath = @"C:\UnzipCVFile\";
        string strSQLCVCmd = "";
        int intCounter = 1;
        int numberOfFiles = (int)((searchDirectories(@HRImpFilePath, "wrkempl-!*.dat").LongCount()));
        // The first four characters of the database name choose between the two SQL forms.
        // Substring throws if the name is shorter than four characters.
        String ws = SpineCommonContent.iHRiSDBname.Substring(0,4);
        while (intCounter <= numberOfFiles)
        {
            // The path is resolved from the parent of the current request's folder.
            string SqlFilePath = Server.MapPath("..") + "\\Files\\fStatement.xml";
            XmlDocument xmldoc1 = new XmlDocument();
            xmldoc1.Load(SqlFilePath);

            //start for ws='wrkl' change the sql to wlsempl instead of wrkempl
            if (ws =="wrkl")
            {
                // This branch takes the first SQL element anywhere in the document, lower-cases it
                // and replaces every wrkempl with wlsempl. The other branch reads exactly
                // /spl/INSERT/SQL and keeps its case.
                XmlNodeList node1 = xmldoc1.GetElementsByTagName("SQL");
                string insertstatemt = node1[0].InnerText;
                insertstatemt = insertstatemt.ToLower();
                insertstatemt = insertstatemt.Replace("wrkempl", "wlsempl");
                strSQLCVCmd = insertstatemt;
            }
            else
            {
                strSQLCVCmd = xmldoc1.SelectSingleNode("/spl/INSERT/SQL").InnerText;
            }
            //End for ws='wrkl' change the sql to wlsempl instead of wrkempl

            SqlParameter[] prm = new SqlParameter[1];
            prm[0] = new SqlParameter("@Statement", SqlDbType.VarChar);


            prm[0].Value = strSQLCVCmd;
            // The returned data set is not used; the call is made for its effect on the database.
            SpineCommonFunction.getDataSet("usprocESSExecCV137", prm);

        
            intCounter++;
        }
                
        // The same sValue is later used as flditeration to find the row to update.
        fldIdentity.Text = Session["sValue"].ToString();
        long intImportCnt = 1;
        SqlParameter[] arrParam = new SqlParameter[5];
        arrParam[0] = new SqlParameter("@intImportCnt", SqlDbType.Int);
        arrParam[1] = new SqlParameter("@sAppType", SqlDbType.VarChar, 20);
        arrParam[2] = new SqlParameter("@Path", SqlDbType.VarChar, 50);
        arrParam[4] = new SqlParameter("@fldIdentity", SqlDbType.Char, 6);

        //Add condition for the File Type if HR ILS or iSHRC
        if (GetFileType(HRImpFilePath) == "SHRC")
        {
            arrParam[0].Value = intImportCnt;  //this is to save a line entry in ImportSelectTab
            arrParam[1].Value = "Import-shrc111-99999999";
            arrParam[2].Value = "C:\\Program Files\\SPINE\\iHRISData\\CVWrkTable.cvi@99999999@SHRCCommon.sql";
            arrParam[4].Value = fldIdentity.Text;
            // Runs the SQL text from the SHRCImport app setting against the connection string held
            // in CommonContent.
            var commandText = ConfigurationSettings.AppSettings["SHRCImport"].ToString();
            using (SqlConnection shrcConnection = new SqlConnection(SpineCommonContent.iHRiSConnString))
            {
                SqlCommand cmd = new SqlCommand(commandText, shrcConnection);
                cmd.CommandType = CommandType.Text;
                shrcConnection.Open();
                cmd.ExecuteNonQuery();
            }

            //Import SHRC file is saved with a description of Cv Import. Need to update the filedesc to save Import shrc111
            var connString = SpineACT.GetConnectionString();
            using (var connection = new SqlConnection(connString))
            {
                // Rewrites the description on entries with this app type and the current session's
                // iteration value.
                const string query = "Update  ImportSelectTab set sFileDesc = @sFileDesc  " +
                                     "where sAppType =@sAppType and flditeration=@flditeration";
                connection.Open();
                using (var command = new SqlCommand(query, connection))
                {
                    command.Parameters.AddWithValue("@sAppType", "Import-shrc111-99999999");
                    command.Parameters.AddWithValue("@flditeration", Session["sValue"].ToString());
                    command.Parameters.AddWithValue("@sFileDesc", "Import shrc");
                    command.ExecuteNonQuery();
                }
            }
        }
        else
        {
            // Any file type other than SHRC records a single entry with count 1 and the wrkempl
            // app type.
            sql = "INSERT INTO [ImportSelectTab](intImportCnt,sAppType,sFilePath,sFileDesc)"
            + "  VALUES (@intImportCnt, @sAppType, @Path, @fldIdentity)";
            arrParam[0].Value = intImportCnt;
            arrParam[1].Value = "Import-wrkempl-99999999";
            arrParam[2].Value = "C:\\Program Files\\SPINE\\iHRISData\\CVWrkTable.cvi@99999999@DefaultCommon.sql";
            arrParam[4].Value = fldIdentity.Text;
            SpineCommonFunction.Execute_Command(CommandType.Text, sql, arrParam);
        }
    }

    /// <summary>
    /// Reads the first line of wrkempl-!.dat using code page 1252, splits it on commas and returns
    /// the 81st field trimmed. A line with fewer than 81 fields throws IndexOutOfRangeException.
    /// </summary>
    String GetFileType(string sFilePath)
    {
        FileInfo fDataFile = new FileInfo(sFilePath + @"wrkempl-!.dat");
        using (StreamReader objReader = new StreamReader(@fDataFile.OpenRead(), Encoding.GetEncoding(1252)))
        {
            string sLine;
            string[] arrPayAction;
            sLine = objReader.ReadLine();
            arrPayAction = sLine.Split(',');

            return arrPayAction[80].Trim();
        }
    }

    /// <summary>
    /// Returns the full paths of files in dir that match the pattern, searching the top folder
    /// only.
    /// </summary>
    public string[] searchDirectories(string dir, string fileType)
    {
        String[] files = Directory.GetFiles(dir, fileType);
        return files;
    }
    #endregion
}
