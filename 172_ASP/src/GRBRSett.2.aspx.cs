/*
 * Maintains the Web_Access_Rest rows of one screen, each of type ACCESS (shown as PERMISSION) or
 * EXCEPTION, with ViewState["Rest_Type"] choosing the type the page works on. Search copies the
 * screen's settings from VW_SCREEN_FIELDS_MASTER into hidden labels, and later queries splice
 * those label texts in as table and column names, so Search has to fill them before those queries
 * run. FillGrid lists the existing rows in GridView1 and then calls SelectionCount, which
 * refreshes the counters and stores the next Rest_Id in ViewState. Candidate values are bound to
 * GridView2; Move takes its checked rows, and AddData inserts one Web_Access_Rest row for each
 * matching value. Session supplies the signed-in employee number and other per-user values that
 * the queries read.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

public partial class GRBRSett : System.Web.UI.Page
{

    #region "Local Data Declarations"
    /// <summary>
    /// Shared query text buffers that each method overwrites before use, so their contents only
    /// mean something right after the method that built them.
    /// </summary>
    string SQL, SQLP, SQL1;

    /// <summary>
    /// The two halves of the heading query that DbLabelModuleHdng joins and runs.
    /// </summary>
    string mQry1;
    string mQry2;

    /// <summary>
    /// Caption and value handed to DbLabelModuleHdng by SelectionCount.
    /// </summary>
    string mparam;
    string mValue;

    /// <summary>
    /// Move builds a quoted value list in strVal and keeps the same text without its trailing comma
    /// in strVal2; Fill_Search_Data also writes strVal, so calling it changes what Move starts
    /// from.
    /// </summary>
    string strVal, strVal2;
    string strTable, mTableValue;
    /// <summary>
    /// cnt receives the distinct-value count in the Add New and CheckBox1 handlers, which use it to
    /// choose between two list queries.
    /// </summary>
    int cnt, ANT;
    /// <summary>
    /// Only Fill_Search_Data assigns this field, and FillData_Add and Move read its first table's
    /// row count. Page fields are not kept between requests, so it must be assigned earlier in the
    /// same request. CheckBox1_CheckedChanged declares locals with the same name, which hide the
    /// field and leave it unchanged.
    /// </summary>
    DataSet oDs_Fill_Multiselect;

    #endregion

    #region "Local Procedures"


    /// <summary>
    /// Binds the Web_Access_Rest rows for the current screen and type to GridView1, shows or hides
    /// the delete button and counters to match, and finishes with SelectionCount to refresh the
    /// Rest_Id and totals.
    /// </summary>
    private void FillGrid()
    {

        CommonFunctions oCommon = new CommonFunctions();
        DataSet oDS;
        oDS = new DataSet();

        // Rest_Value is stored as text and cast to int to join against the list table's key field;
        // the LEFT OUTER JOIN keeps restriction rows that have no match in the list table.
        SQL = "SELECT Distinct Web_Access_Rest.Rest_Id, CASE Rest_Type WHEN 'ACCESS' THEN 'PERMISSION' ELSE 'EXCEPTION' END AS Rest_Type,  Emp_No, EMP_LASTNAME + ISNULL(', ' + EMP_FIRSTNAME,'') + ISNULL(', ' + EMP_MIDDLENAME,'') AS Emp_Name, " + lblListTableField.Text + "";
        SQL += " FROM Web_Access_Rest LEFT OUTER JOIN " + lblListTable.Text + " ON CAST(Web_Access_Rest.Rest_Value AS Int) = " + lblListTable.Text + "." + lblListTableField.Text + " ";
        // AND binds tighter than OR in SQL, so this reads as (screen and type) OR (screen and
        // employee and type); every row with the right screen and type already meets the first
        // branch, so the employee test does not narrow the result.
        SQL += " WHERE     Rest_Scr_Code = '" + lblScreenDescription.Text + "' AND Rest_Type = '" + ViewState["Rest_Type"] + "'  OR (Rest_Scr_Code = '" + lblScreenDescription.Text + "') AND CAST(Emp_No AS nvarchar) = '" + Session["EmpNo"].ToString() + "' AND Rest_Type = '" + ViewState["Rest_Type"] + "'";

        DataSet ds = oCommon.getDataSet(SQL);
        if (ds != null)
        {
            GridView1.DataSource = ds;
            GridView1.DataBind();
            // GridView1 has fixed column slots: columns 3 and 4 are shown only for EXCEPTION and
            // column 5 only for ACCESS. Any other Rest_Type leaves the visibility as it was.
            if (Convert.ToString(ViewState["Rest_Type"]) == "ACCESS")
            {
                GridView1.Columns[3].Visible = false;
                GridView1.Columns[4].Visible = false;
                GridView1.Columns[5].Visible = true;
            }
            else if (Convert.ToString(ViewState["Rest_Type"]) == "EXCEPTION")
            {
                GridView1.Columns[3].Visible = true;
                GridView1.Columns[4].Visible = true;
                GridView1.Columns[5].Visible = false;
            }
            // With no rows, the total label and the delete button are hidden, so no delete can be
            // started on an empty grid.
            if (GridView1.Rows.Count == 0)
            {
                lblGrid1TotalRec.Visible = false;
                btnDelete.Visible = false;
            }
            else
            {
                lblGrid1TotalRec.Visible = true;
                btnDelete.Visible = true;
            }
            Menu1.Items[0].Enabled = true;
            // Session["GRID1"] keeps the bound data so it outlasts the current request.
            Session["GRID1"] = ds;
        }

        lblGrid1TotalRec.Text = "Total Records: " + GridView1.Rows.Count;
        // The pending count is the number of all rows in the list table, with no filter on
        // restriction rows.
        DataSet oDs2 = oCommon.getDataSet("Select Count(*) as cnt from " + lblListTable.Text + "");
        lblGrid2TotalRec.Text = "No of Entries Pending: " + oDs2.Tables[0].Rows[0]["cnt"].ToString();
        // Whatever was set above, Menu1 item 0 ends up enabled exactly when a field other than the
        // first entry is selected; both inner branches enable it.
        if (cboTableField.SelectedIndex == 0)
        {
            Menu1.Items[0].Enabled = false;
        }
        else
        {
            if (GridView1.Rows.Count >= 1)
            {
                Menu1.Items[0].Enabled = true;
            }
            else
            {
                Menu1.Items[0].Enabled = true;
            }

        }
        SelectionCount();


    }

    /// <summary>
    /// Refreshes the screen settings for the selected field before FillData queries with them,
    /// because FillData reads the label texts that Search fills.
    /// </summary>
    private void validate()
    {
        Search(cboTableField.SelectedValue);
        FillData();
    }



    /// <summary>
    /// Checks whether txtSearch holds an exact value of the list field. If it does, the grid of
    /// restriction rows is shown; if not, a "Not Found" message is shown; if the query returns no
    /// data set, control passes to Move.
    /// </summary>
    private void FillData()
    {
        CommonFunctions oCommon = new CommonFunctions();
        DataSet oDS;
        // Table and column names cannot be sent as SQL parameters, so they come from the labels,
        // and only the search text goes through @Search.
        SQL = "Select Distinct " + lblListTableField.Text + " from " + lblListTable.Text + " where " + lblListTableField.Text + "  = @Search ";
        SQL += " Order by  " + lblListTableField.Text + "";
        string strFilter = "";

        // Add a chack to validate whether user is an agent and see if he
        // is restricted torun this screen
        if (oCommon.IsRestByAgent(lblScreenDescription.Text, lblListTable.Text))
        {
            if (oCommon.IsAgent())
            {
                strFilter = oCommon.FilterForAgent(lblListTable.Text);
                if (strFilter != "")
                {
                    if (lblListTable.Text == "MAS_TABLES")
                    {
                        SQL += "and MASTABLE_REF in (select MASTABLE_REF from VW_AGENT_LOCATION WHERE " + strFilter + ")";
                    }
                    else
                    {
                        SQL += "and MASTABLE_REF in (select MASTABLE_REF from VW_AGENT_LOCATION WHERE " + strFilter + ")";
                    }
                }
                else
                {
                    // An agent with an empty filter gets an always-false condition, so the query
                    // returns no rows and the "Not Found" branch runs.
                    SQL += "and 1=2";
                }
            }
        }


        SqlCommand cmd = new SqlCommand(SQL);
        cmd.Parameters.Add(new SqlParameter("@Search", txtSearch.Text.Trim()));
        oDS = oCommon.getDataSet(cmd);
        if (oDS != null)
        {
            // One or more matches switches to RadioButton3, hides the list-field row and reloads
            // GridView1. For example, a search for "42" that matches one row clears lblMsg and
            // refreshes the grid.
            decimal vv = Convert.ToDecimal(oDS.Tables[0].Rows.Count);
            if (vv >= 1)
            {
                lblMsg.Text = "";
                RadioButton3.Checked = true;
                trListField.Style["display"] = "none";
                FillGrid();
                lblGrid1TotalRec.Visible = true;
            }
            else
            {
                RadioButton2.Checked = true;
                lblMsg.Text = cboTableField.SelectedItem.Text + " - " + txtSearch.Text.Trim() + " Not Found !!";
            }
        }
        else
        {
            Menu1.Items[0].Enabled = false;
            lbl1.Visible = true;
            lblGrid1TotalRec.Visible = false;

            Move();
        }
    }

    /// <summary>
    /// Same order as validate, but it runs the wildcard search in FillData_Add.
    /// </summary>
    private void validate_Add()
    {
        Search(cboTableField.SelectedValue);
        FillData_Add();
    }
    /// <summary>
    /// Like FillData, but it matches with LIKE on "%text%" (a search for "ab" becomes "%ab%") and
    /// uses no agent filter. Everything after the query runs only when the request is not a
    /// postback.
    /// </summary>
    private void FillData_Add()
    {
        CommonFunctions oCommon = new CommonFunctions();
        DataSet oDS;
        SQL = "Select " + lblListTableField.Text + " from " + lblListTable.Text + " where " + lblListTableField.Text + " Like @Search ";
        SQL += " Order by  " + lblListTableField.Text + "";

        SqlCommand cmd = new SqlCommand(SQL);
        cmd.Parameters.Add(new SqlParameter("@Search", "%" + txtSearch.Text.Trim() + "%"));
        oDS = oCommon.getDataSet(cmd);
        if (!IsPostBack)
        {
            if (oDS != null)
            {
                // The record-count rows and txtTotalRec are driven by oDs_Fill_Multiselect, the
                // GridView2 candidate list, and not by the search result in oDS.
                int mRecvisible = oDs_Fill_Multiselect.Tables[0].Rows.Count;
                if (mRecvisible > 0)
                {
                    trRecordCountTop.Visible = true;
                    trAgentRecordCountTop.Visible = true;
                }
                else
                {
                    trRecordCountTop.Visible = false;
                    trAgentRecordCountTop.Visible = false;
                }
                txtTotalRec.Text = (oDs_Fill_Multiselect.Tables[0].Rows.Count).ToString();

                decimal vv = Convert.ToDecimal(oDS.Tables[0].Rows.Count);
                if (vv >= 1)
                {
                    lblMsg.Text = "";
                    RadioButton3.Checked = true;
                    trListField.Style["display"] = "none";
                    FillGrid();
                }
                else
                {
                    RadioButton2.Checked = true;
                    lblMsg.Text = cboTableField.SelectedItem.Text + " - " + txtSearch.Text.Trim() + " Not Found !!";
                }
            }
            else
            {
                Menu1.Items[0].Enabled = false;
                lbl1.Visible = true;
                lblGrid1TotalRec.Visible = false;
                Move();
            }
        }
    }

    /// <summary>
    /// Walks the rows of GridView2. For each checked row it looks up the row's value in the list
    /// table and, on a first load only, passes each returned value to AddData, then reloads
    /// GridView1.
    /// </summary>
    private void Move()
    {
        string selectedValues = "";
        string sts = lblListTableField.Text;
        CommonFunctions oCommon = new CommonFunctions();

        for (int i = 0; i <= GridView2.Rows.Count - 1; i++)
        {

            CheckBox cbSelect = (CheckBox)GridView2.Rows[i].FindControl("cbSelect");
            if (cbSelect.Checked)
            {
                Label lblName = (Label)GridView2.Rows[i].FindControl("lblName");
                // A checked row adds its quoted label text to strVal, and an unchecked row clears
                // it. For example, a single checked row "12" gives strVal "'12'," and strVal2
                // "'12'", so the query compares the field to '12'.
                strVal += "'" + lblName.Text + "',";
                strVal2 = strVal.Substring(0, strVal.Length - 1);
                SQL = "Select " + lblListTableField.Text + " from " + lblListTable.Text + " where " + lblListTableField.Text + " = " + strVal2 + " ";
                DataSet oDS = oCommon.getDataSet(SQL);
                if (oDS != null)
                {

                    int mRecvisible = oDs_Fill_Multiselect.Tables[0].Rows.Count;
                    if (mRecvisible > 0)
                    {
                        trRecordCountTop.Visible = true;
                        trAgentRecordCountTop.Visible = true;
                    }
                    else
                    {
                        trRecordCountTop.Visible = false;
                        trAgentRecordCountTop.Visible = false;
                    }
                    txtTotalRec.Text = (oDs_Fill_Multiselect.Tables[0].Rows.Count).ToString();

                    for (int c = 0; c < oDS.Tables[0].Rows.Count; c++)
                    {
                        // Inserts happen only when the page is not a postback, so a postback runs
                        // the lookup but adds nothing.
                        if (!IsPostBack)
                        {
                            AddData(oDS.Tables[0].Rows[c][0].ToString());
                        }
                    }
                }
                else
                {
                    Menu1.Items[0].Enabled = false;
                    lbl1.Visible = true;
                    lblGrid1TotalRec.Visible = false;
                }
                // GridView1 is reloaded once for each checked row, so it reflects the inserts made
                // so far.
                FillGrid();
            }
            else
            {
                // Clearing here means a later checked row starts a new list, not one joined to an
                // earlier group of checked rows.
                strVal = "";
                strVal2 = "";
            }
        }
    }
    /// <summary>
    /// Chooses a Rest_Id, stores it in ViewState["Rest_Id"], and inserts one unblocked Web row
    /// holding pValue for the current screen and type. ViewState["Action"] is set to "ADD" only
    /// when the insert reports success.
    /// </summary>
    private void AddData(string pValue)
    {
        CommonFunctions oCommon = new CommonFunctions();
        Boolean bl11;
        int p1;
        bl11 = false;
        // EXCEPTION ids are probed upward from mCntRecords + 1 until no EXCEPTION row for this
        // screen uses the id. For example, with mCntRecords 5, if ids 6 and 7 are taken, 8 is
        // stored. The loop ends only when it finds a free id.
        if (Convert.ToString(ViewState["Rest_Type"]) == "EXCEPTION")
        {
            p1 = (Convert.ToInt32(ViewState["mCntRecords"]) + 1);
            while (bl11 == false)
            {
                SQLP = "select Rest_Id from Web_Access_Rest where Rest_Id = " + p1 + " ";
                SQLP += " and Rest_Block ='No' and Rest_Mode='Web' and REST_Scr_Code = '" + lblScreenDescription.Text + "' and  REST_TYPE ='EXCEPTION'";
                DataSet scMax = oCommon.getDataSet(SQLP);
                if (scMax.Tables[0].Rows.Count == 0)
                {
                    bl11 = true;
                    ViewState["Rest_Id"] = p1;
                }
                p1 = p1 + 1;
            }
        }
        else
        {
            // Other types take the highest Rest_Id in the whole table plus one; ISNULL returns 0
            // for an empty table, so the first id is 1.
            SQLP = "select ISNull(Max(Rest_Id),0) as Maxid FROM Web_Access_Rest";

            DataSet scMax = oCommon.getDataSet(SQLP);
            ViewState["Rest_Id"] = Convert.ToInt32(scMax.Tables[0].Rows[0]["Maxid"]) + 1;
        }


        SQL1 = "Insert into Web_Access_Rest (Rest_Id, Rest_Type, Rest_Scr_Code, Rest_Value, Rest_Block, Rest_Mode) values (";
        // pValue and the label texts are spliced into the statement as quoted literals.
        SQL1 += ViewState["Rest_Id"] + ",'" + ViewState["Rest_Type"] + "','" + lblScreenDescription.Text + "','" + pValue + "'";
        SQL1 += ",'No','Web')";


        string msg = CommonFunctions.InsertData(SQL1);

        // The text is compared after trimming, so only an exact "Data Saved" reply counts as
        // success.
        if (msg.Trim() == "Data Saved")
        {
            ViewState["Action"] = "ADD";
        }
    }


    /// <summary>
    /// Reads the settings row for the field selected in cboTableField, whatever mFldCap holds, and
    /// copies its columns into the hidden labels. Label text is kept in view state, so the values
    /// stay in place until the next successful Search.
    /// </summary>
    private void Search(string mFldCap)
    {
        CommonFunctions oCommon = new CommonFunctions();
        string str1 = "SELECT     TABLE_NAME, TABLECAPTION_FIELD, LISTTABLECAPTION_FIELD, ";
        str1 += " SCREEN_NAME,TABLE_CAPTION,FULL_TABLE_TRANSFER, FULL_TABLE_NAME, LIST_PAGE_URL,SCREEN_ID, SCREENDESC_FIELD FROM  VW_SCREEN_FIELDS_MASTER ";
        str1 += " WHERE  (SCREENDESC_TYPE = 'HR Access Restriction Screen') AND TABLECAPTION_FIELD = @TableField ";
        SqlCommand cmdFind = new SqlCommand(str1);
        cmdFind.Parameters.Add(new SqlParameter("@TableField", cboTableField.SelectedValue));
        DataSet dsFind = oCommon.getDataSet(cmdFind);
        if (dsFind != null)
        {
            if (cboTableField.SelectedValue != null)
            {
                string strQry = dsFind.Tables[0].Rows[0]["LIST_PAGE_URL"].ToString();
                // Labels are overwritten only when the first row has a non-empty LIST_PAGE_URL;
                // otherwise they keep the settings of the previously chosen field.
                if (strQry != "")
                {
                    lblListTable.Text = dsFind.Tables[0].Rows[0]["TABLE_NAME"].ToString();
                    lblListCaption.Text = dsFind.Tables[0].Rows[0]["LISTTABLECAPTION_FIELD"].ToString();
                    lblListTableField.Text = dsFind.Tables[0].Rows[0]["TABLECAPTION_FIELD"].ToString();
                    lblScreenName.Text = dsFind.Tables[0].Rows[0]["SCREEN_NAME"].ToString();
                    lblTable.Text = dsFind.Tables[0].Rows[0]["TABLE_CAPTION"].ToString();
                    lblFullTable.Text = dsFind.Tables[0].Rows[0]["FULL_TABLE_TRANSFER"].ToString();
                    lblFullTable_Name.Text = dsFind.Tables[0].Rows[0]["FULL_TABLE_NAME"].ToString();
                    lblScreenID.Text = dsFind.Tables[0].Rows[0]["SCREEN_ID"].ToString();
                    lblScreenDescription.Text = dsFind.Tables[0].Rows[0]["SCREENDESC_FIELD"].ToString();
                }
            }
        }

    }

    /// <summary>
    /// Stores the next Rest_Id in ViewState using the same rules as AddData, clears the search box
    /// and message, caches the entry count in ViewState["mCntRecords"] the first time, and shows
    /// the current row count in lblGrid1Total.
    /// </summary>
    private void SelectionCount()
    {
        CommonFunctions oCommon = new CommonFunctions();
        Boolean bl11;
        int p1;
        bl11 = false;
        if (Convert.ToString(ViewState["Rest_Type"]) == "EXCEPTION")
        {
            // On the first call mCntRecords is still null, and Convert.ToInt32 returns 0 for a
            // null object, so probing starts at id 1.
            p1 = (Convert.ToInt32(ViewState["mCntRecords"]) + 1);
            while (bl11 == false)
            {
                SQLP = "select Rest_Id from Web_Access_Rest where Rest_Id = " + p1 + " ";
                SQLP += " and Rest_Block ='No' and Rest_Mode='Web' and REST_Scr_Code = '" + lblScreenDescription.Text + "' and  REST_TYPE ='EXCEPTION'";
                DataSet scMax = oCommon.getDataSet(SQLP);
                if (scMax.Tables[0].Rows.Count == 0)
                {
                    bl11 = true;
                    ViewState["Rest_Id"] = p1;
                }
                p1 = p1 + 1;
            }
        }
        else
        {
            SQLP = "select ISNull(Max(Rest_Id),0) as Maxid FROM Web_Access_Rest";

            DataSet scMax = oCommon.getDataSet(SQLP);
            ViewState["Rest_Id"] = Convert.ToInt32(scMax.Tables[0].Rows[0]["Maxid"]) + 1;
        }

        txtSearch.Text = "";
        lblMsg.Text = "";
        string str1 = "";
        // The cache is filled only while mCntRecords is null; btnDelete_Click sets it to null to
        // force a recount, and the page heading is rebuilt only on that path.
        if (ViewState["mCntRecords"] == null)
        {

            if (Convert.ToString(ViewState["Rest_Type"]) == "ACCESS")
            {
                str1 = "SELECT COUNT(Rest_ID) AS Count FROM Web_Access_Rest WITH (NOLOCK) WHERE Rest_Scr_Code = '" + lblScreenDescription.Text + "' AND Rest_Type = 'ACCESS' GROUP BY Rest_Scr_Code";
            }
            else
            {
                // For EXCEPTION the cache holds the highest Rest_ID instead of a count, so
                // AddData's id probing starts just past the existing ids.
                str1 = "SELECT Max(Rest_ID) AS Count FROM Web_Access_Rest WITH (NOLOCK) WHERE Rest_Scr_Code = '" + lblScreenDescription.Text + "' AND Rest_Type = 'EXCEPTION'";


            }

            DataSet ds = oCommon.getDataSet(str1);
            if (ds != null)
            {
                if (Convert.ToString(ViewState["Rest_Type"]) == "ACCESS")
                {
                    ViewState["mCntRecords"] = ds.Tables[0].Rows[0]["Count"].ToString();
                }
                else
                {
                    // A maximum of 0 gives 1, and any other maximum gives max + 1. For example, a
                    // maximum Rest_ID of 7 stores 8.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString()) == 0)
                    {
                        ViewState["mCntRecords"] = 1;
                    }
                    else
                    {

                        ViewState["mCntRecords"] = Convert.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString()) + 1;
                    }
                }
            }
            mparam = "Total Number of Entry Pending :";
            mValue = Convert.ToString(ViewState["mCntRecords"]);
            DbLabelModuleHdng(mparam, mValue);

        }
        // Unlike the cache above, this count is recomputed on every call, so lblGrid1Total tracks
        // inserts and deletes.
        if (Convert.ToString(ViewState["Rest_Type"]) == "ACCESS")
        {
            str1 = "SELECT COUNT(Rest_ID) AS Count FROM Web_Access_Rest WITH (NOLOCK) WHERE Rest_Scr_Code = '" + lblScreenDescription.Text + "' AND Rest_Type = 'ACCESS' GROUP BY Rest_Scr_Code";
        }
        else
        {
            str1 = "SELECT COUNT(Rest_ID) AS Count FROM Web_Access_Rest WITH (NOLOCK) WHERE Rest_Scr_Code = '" + lblScreenDescription.Text + "' AND Rest_Type = 'EXCEPTION' GROUP BY Rest_Scr_Code";
        }

        DataSet mDs = oCommon.getDataSet(str1);
        if (mDs != null)
        {
            lblGrid1Total.Text = mDs.Tables[0].Rows[0]["Count"].ToString();
        }
    }

    /// <summary>
    /// Builds the list of candidate values for GridView2 from the list table, leaving out values
    /// already held in Web_Access_Rest for this screen and the current user's own employee number.
    /// The result is also kept in oDs_Fill_Multiselect.
    /// </summary>
    private void Fill_Search_Data()
    {
        CommonFunctions oCommon = new CommonFunctions();

        string str;
        // When FULL_TABLE_TRANSFER is "1", rows come straight from the list table, with two
        // screen-specific narrowings: one screen is limited to employees granted to the current
        // agent, and one table to the tax scenarios listed in Session["Access_Tax"].
        if (lblFullTable.Text == "1")
        {
            str = "Select " + lblListTableField.Text + "," + lblListTableField.Text + "," + lblListCaption.Text + " from " + lblListTable.Text + " where " + lblListTableField.Text + " Like @Search ";

            if (lblScreenDescription.Text == "Employee Pay Scale Assignment")
            {
                str += " and Emp_No in  (SELECT     Emp_No FROM  VW_EMP_ADVAGT_REST_ACCESS VW  ";
                str += " WHERE      (Scr_Code = 'SPINEHR0107') ";
                str += " AND (Emp_No <> '" + Session["EmpNo"] + "') ";
                str += " AND (Emp_No IN (SELECT     CAST(REST_VALUE as int) FROM   Web_Access_Rest ";
                str += " WHERE      REST_USER_TYPE = 'AGENT' AND REST_MODE = 'WEB' AND REST_TYPE = 'ACCESS' AND REST_SCR_CODE = 'SPINEHR0107' ";
                str += " AND REST_ID = VW.Agent_Rest_Id)) ";
            }
            else if (lblFullTable_Name.Text == "STP_TAX_SENARIO_MASTER")
            {
                str += " and Tax_Senario In (" + Session["Access_Tax"] + ") ";

            }
        }
        else
        {
            str = "Select " + lblListTableField.Text + ",Emp_No,EMP_LASTNAME + ISNULL(', ' + EMP_FIRSTNAME,'') + ISNULL(', ' + EMP_MIDDLENAME,'') AS Emp_Name " + lblListCaption.Text + " from " + lblListTable.Text + " where " + lblListTableField.Text + " Like @Search ";
            // A session employee number of "1" skips the STAFFNO ceiling; every other user sees
            // only Emp_No values below their STAFFNO, with a null STAFFNO treated as 0.
            if (Session["EmpNo"].ToString() != "1")
            {
                str += " AND Emp_No < ISNULL(STAFFNO,0)";
            }
        }

        if (cboTableField.SelectedValue == "Employee Code")
        {
            // With CheckBox1 ticked, only the current user is left out. Otherwise employees that
            // already have a restriction of the current type for this screen are also left out.
            if (CheckBox1.Checked == true)
            {
                str = str + " AND Emp_No <> '" + Session["EmpNo"].ToString() + "'";

            }
            else
            {
                str = str + " AND Emp_No NOT IN (SELECT     CAST(Rest_Value AS Int) FROM         Web_Access_Rest WHERE     (Rest_Scr_Code = '" + lblScreenDescription.Text + "') AND (Rest_Type = '" + ViewState["Rest_Type"] + "')) and Emp_No <> '" + Session["EmpNo"].ToString() + "'";
            }
        }
        else
        {
            // For fields other than Employee Code, the subquery maps a null field value to 0
            // before comparing, so rows with a null field are compared against 0 rather than
            // against Rest_Value.
            str = str + " AND " + cboTableField.SelectedValue + " NOT IN (SELECT CASE IsNull( " + cboTableField.SelectedValue + ",0) when 0 then 0 else cast(Rest_Value as int) end " + cboTableField.SelectedValue + " FROM Web_Access_Rest WHERE Rest_Scr_Code = '" + lblScreenDescription.Text + "' AND " + " Rest_Type = '" + ViewState["Rest_Type"] + "') ";
        }

        if (lblScreenDescription.Text == "Screen Wise Record Access")
        {
            str += "   where SCREEN_ID <> '" + Session["Access_Session_Screen_Id"] + "' ";
            str += " ;";
        }

        // Values already registered as EXCEPTION for this screen are always removed here, whatever
        // the current Rest_Type, with a null Rest_Value counted as 0.
        str = str + " AND "+ lblListTableField.Text + " <> '" + Session["EmpNo"].ToString() + "' AND " + lblListTableField.Text + " not in (Select isnull(cast(Rest_Value as int),0) Rest_Value from Web_Access_Rest Where Rest_Scr_Code='" + lblScreenDescription.Text + "' and Rest_Type='EXCEPTION')";

        // The wildcards are added to the parameter value, not to the SQL, so the typed text is
        // matched anywhere inside the field.
        strVal = "%" + txtSearch.Text.Trim() + "%";
        SqlCommand cmd = new SqlCommand(str);
        SqlParameter para = new SqlParameter("@Search", strVal);
        cmd.Parameters.Add(para);

        DataSet ds = new DataSet();
        ds = oCommon.getDataSet(cmd);


        oDs_Fill_Multiselect = new DataSet();
        oDs_Fill_Multiselect = ds;
        GridView2.DataSource = oDs_Fill_Multiselect;
        GridView2.DataBind();

        if (oDs_Fill_Multiselect != null)
        {
            if (oDs_Fill_Multiselect.Tables.Count >= 1)
            {
                // The add panel is hidden only when a result table exists and is empty; a null
                // result leaves it as it was.
                if (oDs_Fill_Multiselect.Tables[0].Rows.Count == 0)
                {
                    trAddPanel.Visible = false;
                }
            }
        }


    }
    #endregion

    /// <summary>
    /// Every request first checks the session and the submit permission. Response.Redirect ends the
    /// current response by default, so the later steps run only for a valid, permitted session.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        CommonFunctions oclsFrms = new CommonFunctions();
        if (oclsFrms.SessionCheck() == false)
        {

            try
            {
                // Any failure while setting the back-navigation cookie is ignored, so the redirect
                // to the login page still happens.
                cookieBackClicked cbc = new cookieBackClicked();
                cbc.setCookie();
            }
            catch (Exception ex)
            {
            }
            Response.Redirect("../frmlogin.aspx");
        }
        if (oclsFrms.Is_SubmitButtonPermitted(Request.Url.LocalPath) == false)
        {
            // Users who are not permitted to submit on this path are sent to GRBRSetE.aspx with
            // the same query string.
            Response.Redirect("GRBRSetE.aspx" + Request.Url.Query);
        }
            if (Session["EmpNo"].ToString().Trim().Length == 0)
            {
                Response.Redirect("../frmlogin.aspx");
            }
        AttachCustomEvent();
        // Pressing Enter in the search box clicks ImageButton1 in the browser. ClientID is used
        // because the rendered element id can differ from the server control ID.
        txtSearch.Attributes["onkeydown"] = "if (event.keyCode == 13) document.getElementById('" + ImageButton1.ClientID + "').click();";
    }
    /// <summary>
    /// Repeats the empty-EmpNo check from Page_Load for callers that need it outside page loading.
    /// </summary>
    protected void Check_Session()
    {
        if (Session["EmpNo"].ToString().Trim().Length == 0)
        {
            Response.Redirect("../frmlogin.aspx");
        }
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Menu1 is registered for asynchronous postback only while the first entry of cboTableField is
    /// selected; with any other field its clicks post back normally.
    /// </summary>
    void AttachCustomEvent()
    {
        if (cboTableField.SelectedIndex == 0)
        {
            ScriptManager1.RegisterAsyncPostBackControl(Menu1);
        }
    }

    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
    }


    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        validate_Add();
    }
    /// <summary>
    /// Deletes the GridView1 rows picked by the user, then clears ViewState["mCntRecords"] so that
    /// SelectionCount recounts from the database and rebuilds the page heading before the totals
    /// and grid are refreshed.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        CommonFunctions oCommon = new CommonFunctions();
        lblMsg.Text = "";
        string strMsg = "", strVal = "";
        strMsg = CommonFunctions.GridView_Delete(this.GridView1, strTable, mTableValue);
        lblMsg2.Text = strMsg;
        ViewState["mCntRecords"] = null;
        SelectionCount();

        string str1 = "SELECT COUNT(Rest_ID) AS Count FROM Web_Access_Rest WITH (NOLOCK) WHERE Rest_Scr_Code = '" + lblScreenDescription.Text + "' AND Rest_Type = '" + Convert.ToString(ViewState["Rest_Type"]) + "' GROUP BY Rest_Scr_Code";
        DataSet ds = oCommon.getDataSet(str1);
        if (ds != null)
        {
            // A GROUP BY query returns no row when nothing matches, so the zero case is shown as
            // "0" explicitly.
            if (ds.Tables[0].Rows.Count > 0)
            {
                lblGrid1Total.Text = ds.Tables[0].Rows[0]["Count"].ToString();
            }
            else
            {
                lblGrid1Total.Text = "0";
            }
        }

        str1 = "SELECT COUNT(*) AS Count FROM "+ lblListTable.Text ;
        ds = oCommon.getDataSet(str1);
        if (ds != null)
        {
            lblGrid2TotalRec.Text = "No of Entries Pending: " + ds.Tables[0].Rows[0]["Count"].ToString();
        }

        // FillGrid calls SelectionCount again, but mCntRecords is set again by then, so the
        // heading is not rebuilt a second time.
        FillGrid();
    }
    /// <summary>
    /// Handles the two menu items by their trimmed text, so the versions with a leading space set
    /// at 679 and 680 still match here.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // "Add New" switches MultiView2 to its first view, locks the search controls, and renames
        // the item to "Save".
        if (e.Item.Text.Trim() == "Add New")
        {
            MultiView2.ActiveViewIndex = 0;
            CheckBox1.Checked = false;
            txtSearch.Enabled = false;
            ImageButton1.Enabled = false;
            Menu1.Items[0].Text = "Save";

            MultiView2.ActiveViewIndex = 0;
            SQL = "Select Count (Distinct " + cboTableField.SelectedValue + ") from " + lblListTable.Text;

            CommonFunctions oCommon = new CommonFunctions();
            DataSet oDS = oCommon.getDataSet(SQL);
            if (oDS != null)
            {
                cnt = Convert.ToInt32((oDS.Tables[0].Rows[0][0]));
                if (cnt <= 0)
                {
                    // Single quotes in the search text are doubled so that the text stays inside
                    // the SQL string literal.
                    SQL = "Select Distinct " + lblListTableField.Text + " from " + lblListTable.Text + " where " + lblListTableField.Text + " Like  '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' ";
                    SQL += " Order by  " + lblListTableField.Text + "";
                    ANT = Convert.ToInt32((cnt));
                }
                else
                {
                    SQL = "select Distinct " + lblListTableField.Text + " from " + lblListTable.Text + " where " + lblListTableField.Text + " not in (Select " + lblListTableField.Text + " from " + lblListTable.Text;
                    SQL += " where " + lblListTableField.Text + " in (SELECT Distinct " + lblListTableField.Text + " FROM " + lblListTable.Text + " WHERE " + lblListTableField.Text + " Like  '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' ))";
                    SQL += " and " + lblListTableField.Text + " Like  '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' ";
                    SQL += " Order by " + lblListTableField.Text + "";

                }
            }

        }
        if (e.Item.Text.Trim() == "Filter Data")
        {

            trAddPanel.Visible = false;
            // In the first view, Filter Data resets the menu, disables item 0 and selects
            // RadioButton2. In any other view it keeps item 0 as it was and selects RadioButton3.
            if (MultiView2.ActiveViewIndex == 0)
            {
                Menu1.Items[0].Text = "Add New";
                Menu1.Items[0].Enabled = false;
                Menu1.Items[1].Text = "Filter Data";
                RadioButton3.Checked = false;
                RadioButton2.Checked = true;
                btnSave.Visible = false;
            }
            else
            {
                SQL = "Select Distinct " + lblListTableField.Text + " from " + lblListTable.Text + " where " + lblListTableField.Text + " Like  '%" + txtSearch.Text.Trim().Replace("'", "''") + "%' ";
                SQL += " Order by  " + lblListTableField.Text + "";
                Menu1.Items[0].Text = " Add New";
                Menu1.Items[1].Text = " Filter Data";
                RadioButton3.Checked = true;
                RadioButton2.Checked = false;
                btnSave.Visible = false;
            }
        }
    }

    /// <summary>
    /// Loads the value list for the new field. A procedure named in PAY_SBS_MASTER for this screen
    /// takes priority; the parameterised SPINE_LOVTABLES call is used only when that lookup returns
    /// no data set.
    /// </summary>
    protected void cboTableField_SelectedIndexChanged(object sender, EventArgs e)
    {
        CommonFunctions oCommon = new CommonFunctions();
        DataSet oDs;
        SqlCommand cmdLov = null;

        SQL = "SELECT ISNULL(LOV_TABLE_PARAMETER_SP,'') LOV_TABLE_PARAMETER_SP FROM PAY_SBS_MASTER WHERE SCREEN_DESC = '" + lblScreenDescription.Text + "' ";
        oDs = oCommon.getDataSet(SQL);

        if (oDs != null)
        {
            if (oDs.Tables[0].Rows.Count > 0)
            {
                if (oDs.Tables[0].Rows[0]["LOV_TABLE_PARAMETER_SP"].ToString() != "")
                {
                    // The field value is passed as the procedure's argument inside the EXEC text.
                    // Quote pairs are then doubled, and one fixed name is wrapped in quotes, to
                    // suit the argument text the procedure receives.
                    SQL = "EXEC " + oDs.Tables[0].Rows[0]["LOV_TABLE_PARAMETER_SP"].ToString() + " " + cboTableField.SelectedValue + "";
                    SQL = SQL.Replace("''", "''''");
                    SQL = SQL.Replace(",SPINE_LOVTABLES_ACCESS", ",''SPINE_LOVTABLES_ACCESS''");
                }
            }
        }
        else
        {
            if (cboTableField.SelectedValue.ToString() != "")
            {
                SQL = "EXEC SPINE_LOVTABLES @LOV_Scr_Name = @LOV_Scr_Name, ";
                SQL += "@Order_by =1, ";
                SQL += "@Mode ='LOAD', ";
                SQL += "@Flag ='ENT' ";
                cmdLov = new SqlCommand(SQL);
                cmdLov.Parameters.Add(new SqlParameter("@LOV_Scr_Name", cboTableField.SelectedValue));
            }
        }

        // When the lookup returns a data set but no procedure name, SQL still holds the
        // PAY_SBS_MASTER query, so that query is run again here.
        if (cmdLov != null)
        {
            oDs = oCommon.getDataSet(cmdLov);
        }
        else
        {
            oDs = oCommon.getDataSet(SQL);
        }

        // Rows from the value list reset the page to its first view and lock the search. No rows
        // unlock the search box and ImageButton1 and select RadioButton2.
        if (oDs.Tables[0].Rows.Count > 0)
        {
            GridView1.DataSource = oDs;
            GridView1.DataBind();

            MultiView1.ActiveViewIndex = 0;
            trAddPanel.Visible = false;
            GridView2.Visible = true;
            RadioButton3.Checked = false;
            RadioButton2.Checked = false;
            ImageButton1.Enabled = false;
            Menu1.Items[0].Text = "Add New";
            Menu1.Items[1].Text = "Filter Data";
            txtSearch.Text = "";
            lblMsg.Text = "";
        }
        else
        {
            ImageButton1.Enabled = true;
            txtSearch.Text = "";
            txtSearch.Enabled = true;
            RadioButton3.Checked = false;
            RadioButton2.Checked = true;
            ImageButton1.Enabled = true;
        }
        // FillGrid rebinds GridView1 with the restriction rows, replacing the list bound above.
        FillGrid();
    }
    /// <summary>
    /// Ticked, the field choice is locked and GridView2 is filled with the list-table values.
    /// Cleared, the page switches to MultiView1's second view, hides GridView2, and shows counts of
    /// existing restriction rows.
    /// </summary>
    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        if (CheckBox1.Checked == true)
        {
            cboTableField.Enabled = false;
            ImageButton1.Enabled = true;
            SQL = "Select Count (Distinct " + cboTableField.SelectedValue + ") from " + lblListTable.Text;
            CommonFunctions oCommon = new CommonFunctions();

            DataSet oDS = oCommon.getDataSet(SQL);
            if (oDS != null)
            {
                cnt = Convert.ToInt32((oDS.Tables[0].Rows[0][0]));
                // With no distinct values, every value of the list field is listed. Otherwise the
                // NOT IN query is used, with null field values mapped to 0 in its subquery.
                if (cnt <= 0)
                {
                    SQL = "Select Distinct " + lblListTableField.Text + " from " + lblListTable.Text + "";
                    SQL += " Order by  " + lblListTableField.Text + "";
                    ANT = Convert.ToInt32((cnt));
                }
                else
                {
                    SQL = "  select Distinct " + lblListTableField.Text + " from " + lblListTable.Text + " where " + lblListTableField.Text + " not in (Select Case when ISNULL(" + lblListTableField.Text + ",0) = 0 then 0 else " + lblListTableField.Text + " end " + lblListTableField.Text + " from " + lblListTable.Text + "";
                    SQL += " where " + lblListTableField.Text + " in (SELECT " + lblListTableField.Text + " FROM " + lblListTable.Text + ")) ";
                    SQL += " Order by " + lblListTableField.Text + "";
                }
                // This local hides the oDs_Fill_Multiselect field, so the field keeps whatever it
                // held before.
                DataSet oDs_Fill_Multiselect = oCommon.getDataSet(SQL);

                GridView2.DataSource = oDs_Fill_Multiselect;
                GridView2.DataBind();

                if (oDs_Fill_Multiselect != null)
                {
                    if (oDs_Fill_Multiselect.Tables.Count >= 1)
                    {
                        int mRecvisible = oDs_Fill_Multiselect.Tables[0].Rows.Count;
                        if (mRecvisible > 0)
                        {
                            trRecordCountTop.Visible = true;
                            trAgentRecordCountTop.Visible = true;
                        }
                        else
                        {
                            trRecordCountTop.Visible = false;
                            trAgentRecordCountTop.Visible = false;
                        }
                        txtTotalRec.Text = (oDs_Fill_Multiselect.Tables[0].Rows.Count).ToString();

                    }
                }
            }
            MultiView2.ActiveViewIndex = 0;
        }
        else
        {
            CommonFunctions oCommon = new CommonFunctions();
            // Same restriction-row query as FillGrid; here it is used only to set the record-count
            // rows and txtTotalRec.
            SQL = "SELECT Distinct Web_Access_Rest.Rest_Id, CASE Rest_Type WHEN 'ACCESS' THEN 'PERMISSION' ELSE 'EXCEPTION' END AS Rest_Type,  Emp_No, EMP_LASTNAME + ISNULL(', ' + EMP_FIRSTNAME,'') + ISNULL(', ' + EMP_MIDDLENAME,'') AS Emp_Name, " + lblListTableField.Text + "";
            SQL += " FROM Web_Access_Rest LEFT OUTER JOIN " + lblListTable.Text + " ON CAST(Web_Access_Rest.Rest_Value AS Int) = " + lblListTable.Text + "." + lblListTableField.Text + " ";
            SQL += " WHERE     Rest_Scr_Code = '" + lblScreenDescription.Text + "' AND Rest_Type = '" + ViewState["Rest_Type"] + "'  OR (Rest_Scr_Code = '" + lblScreenDescription.Text + "') AND CAST(Emp_No AS nvarchar) = '" + Session["EmpNo"].ToString() + "' AND Rest_Type = '" + ViewState["Rest_Type"] + "'";
            DataSet oDs_Fill_Multiselect = oCommon.getDataSet(SQL);

            if (oDs_Fill_Multiselect != null)
            {
                int mRecvisible = oDs_Fill_Multiselect.Tables[0].Rows.Count;
                if (mRecvisible > 0)
                {
                    trRecordCountTop.Visible = true;
                    trAgentRecordCountTop.Visible = true;
                }
                else
                {
                    trRecordCountTop.Visible = false;
                    trAgentRecordCountTop.Visible = false;
                }
                txtTotalRec.Text = (oDs_Fill_Multiselect.Tables[0].Rows.Count).ToString();
            }
            ImageButton1.Enabled = false;
            txtSearch.Text = "";
            txtSearch.Enabled = false;
            MultiView1.ActiveViewIndex = 1;
            GridView2.Visible = false;
            trAddPanel.Visible = false;
            // With RadioButton2 selected the field combo is unlocked again so a new field can be
            // chosen.
            if (RadioButton2.Checked == true)
            {
                cboTableField.Enabled = true;
                trRecordCountTop.Visible = false;
                trAgentRecordCountTop.Visible = false;
                ImageButton1.Enabled = true;
                Menu1.Items[0].Enabled = false;
            }
        }
        // FillGrid runs last and sets Menu1 item 0 again from cboTableField's index, so the
        // Enabled value set above lasts only when the first entry is selected.
        FillGrid();
    }

    /// <summary>
    /// Reads the REC_PURPOSE text for the current screen from VW_HRACCS, stores it in
    /// Session["REC_PURPOSE"], and shows it in front of the screen description in lblPageHdrg.
    /// </summary>
    private void DbLabelModuleHdng(string param, string value)
    {
        DataSet mURLDS = null;
        mQry1 = "SELECT REC_PURPOSE FROM VW_HRACCS \n" +
                "WHERE SCREEN_DESC = '" + lblScreenDescription.Text  + "' \n ";

        // When Is_Not_SuperUser is "No", the purpose is limited to screen codes listed for the
        // current employee under ACCESS rows of one fixed screen code. The same AND clause
        // repeated three times filters the same rows as a single copy.
        if (Session["Is_Not_SuperUser"].ToString() == "No")
        {
            mQry2 = "AND REC_SCREEN_CODE IN \n " +
                    "(SELECT REST_VALUE FROM WEB_ACCESS_REST \n" +
                    "WHERE REST_TYPE = 'ACCESS' AND REST_SCR_CODE = 'SPINEHR0060' AND REST_USER_CODE = '" + Session["EmpNo"].ToString() + "')";
            mQry2 = mQry2 + mQry2 + mQry2;
        }
        else
        {
            // In C#, concatenating null strings gives an empty string, so when mQry2 has not been
            // set in this request no extra condition is added.
            mQry2 = mQry2 + mQry2 + mQry2;
        }
        mURLDS = CommonFunctions.FetchValue(mQry1 + mQry2);
        Session["REC_PURPOSE"] = "";
        // The heading text comes from the first returned row.
        Session["REC_PURPOSE"] = mURLDS.Tables[0].Rows[0]["REC_PURPOSE"].ToString();

        lblPageHdrg.Text = Session["REC_PURPOSE"] + " : " + lblScreenDescription.Text;

    }
}
