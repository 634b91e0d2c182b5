/*
 * Imports an org chart from an uploaded comma-separated file. The import button checks and stores
 * the upload, then ImportOrgChartFile reads it line by line and resolves each row's employee code,
 * head code and level into numeric ids. Rows that pass go into two parallel tables: one of ids for
 * saving and one of raw codes for cross-checks. Only when every line is valid are duplicates and
 * missing heads checked, and only then is the id table saved. Messages collect in the shared
 * ErrorMessage, and exceptions are stored in GlobalFunctions.gException before redirecting to the
 * error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using BridaFen;
using System.Linq;
using System.Text;
using System.IO;

public partial class ADM_OrgChartImport : System.Web.UI.Page
{
    /// <summary>
    /// ErrorMessage is created anew at the start of each import, and the validation helpers append
    /// to it, so they must only run after ImportOrgChartFile has created it.
    /// </summary>
    System.Text.StringBuilder ErrorMessage = null;
    /// <summary>
    /// tempOrgChartDT holds resolved ids, while tempEmp_T_CodeDT holds the trimmed raw codes; both
    /// gain a row together, so row i refers to the same input line in each.
    /// </summary>
    DataTable tempOrgChartDT = null;
    DataTable tempEmp_T_CodeDT = null;
    /// <summary>
    /// These are field positions in a split line, and a line must have exactly five fields to be
    /// read at all.
    /// </summary>
    const int Emp_t_CodeCol = 0;
    const int EmpNameCol    = 1;
    const int Head_t_CodeCol= 2;
    const int HeadName      = 3;
    const int LevelIDCol    = 4;

    /// <summary>
    /// This folder name is combined with the file name by General.GetUserDataPath both when saving
    /// and when reading, so the two paths match.
    /// </summary>
    string AdminOrgChart_DocPath = "OrgChartUpload";
    string FileName = "";
    string NewFileName = "";
    OrgChartInfo objChart;
   
    protected void Page_Load(object sender, EventArgs e)
    {
        // The labels are cleared on every request so a previous import's result does not linger
        // after a postback.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {
            // On first load only, the mnusr value sets the title and is kept in hdnBackPageMnu,
            // which btnBack_Click later appends to its redirect.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"- Import");
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            General.GetCurrentEmp();

            General.ValidateRoleEmp("3");
        }
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            FileName = FileUploadOrgChart.FileName;
            FileInfo file = new FileInfo(FileName);
            string msg = "";
            
            DocOption docOption = new DocOption
            {
                DocExtensions = General.ImportExtensions1,
                DocLength = Convert.ToInt32(100),
                DocSize = DocOption.Size.MB // DocOption (047_AppCodes) counts sizes in MB and has no KbytesSize: its smallest, 1 MB
            };

            if (!General.ValidateUploadDocument(FileUploadOrgChart, FileName, docOption, ref msg))
            {
                Message.ShowInfo_UP(this.Page, msg, "Info");
                return;
            }

            // The stored name gets a prefix, so "chart.csv" is saved and read as
            // "OrgChart_chart.csv".
            FileName = "OrgChart_" + FileName;
            if (!General.SaveFile_CreateDir(FileUploadOrgChart, General.GetUserDataPath(AdminOrgChart_DocPath , FileName), ref msg))
            {
                Message.ShowError_UP(this.Page, msg, "Error");
                return;
            }
            ImportOrgChartFile(General.GetUserDataPath(AdminOrgChart_DocPath, FileName));
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    protected void ImportOrgChartFile (string FilePath)
    {
        try
        {
          
            string Emp_Code = "";
            string HeadEmpCode = "";
            string LevelID = "";
            int Emp_Code_id = 0;
            int HeadEmpCode_id = 0;
            int LevelID_id = 0;
          
            string[] TextLines = null;
            string[] srtArr = null;
            Boolean indatavalidation = true;
            ErrorMessage = new StringBuilder();
            // The whole file is read into memory. Index 0 is skipped below because it is a header
            // line.
            TextLines = File.ReadAllLines(FilePath);
            if (TextLines != null)
            {
                tempEmp_T_CodeDT = new DataTable("tempEmp_T_CodeDT");
                tempEmp_T_CodeDT.Columns.Add("Emp_Code");
                tempEmp_T_CodeDT.Columns.Add("HeadEmpCode");
                tempEmp_T_CodeDT.Columns.Add("LevelId");

                tempOrgChartDT = new DataTable("OrgChartTable");
                tempOrgChartDT.Columns.Add("Emp_Code");
                tempOrgChartDT.Columns.Add("HeadEmpCode");
                tempOrgChartDT.Columns.Add("LevelId");
                // OrgChartInfo is built from the session's Provider value and is used to turn each
                // code into an id.
                objChart = new OrgChartInfo(Convert.ToString(Session["Provider"]));
                
              
                for (int code = 0; code < TextLines.Length; code++)
                {
                    if (code == 0)
                    {
                        continue;

                    }
                    // The split is a plain comma split with no quote handling. "E1,Ann,H1,Bob,2"
                    // yields five fields, but a name containing a comma yields six, and that line
                    // is rejected.
                    srtArr = TextLines[code].Split(new char[] { ',' });
                    Emp_Code = "";
                    HeadEmpCode = "";
                    LevelID= "";
                    if (srtArr != null)
                    {
                        if (srtArr.Length != 5)
                        {
                            ErrorMessage.Append("Invalid Data in Line No: ");
                            // code + 1 is the 1-based line number counting the header, so array
                            // index 3 is reported as "Line No: 4".
                            ErrorMessage.Append(code + 1);
                            ErrorMessage.Append("<br />");
                            indatavalidation = false;
                            continue;
                        }
                        Emp_Code = srtArr[Emp_t_CodeCol].Trim();
                        HeadEmpCode = srtArr[Head_t_CodeCol].Trim();
                        LevelID     = srtArr[LevelIDCol].Trim();
                        // An id of 0 is treated by InputValidation as an unknown code.
                        Emp_Code_id  = objChart.getEmp_Code(Emp_Code);
                        HeadEmpCode_id = objChart.getEmp_Code(HeadEmpCode);
                        LevelID_id     = ConvertLevelID(LevelID);
                        // A failing line is not added to either table, but the loop continues so
                        // that every bad line is reported in one pass.
                        if (InputValidation(Emp_Code_id,HeadEmpCode_id,LevelID_id,code+1))
                        {
                            tempOrgChartDT.Rows.Add(Emp_Code_id,HeadEmpCode_id,LevelID_id );
                            tempEmp_T_CodeDT.Rows.Add(Emp_Code, HeadEmpCode, LevelID);
                                 
                        }
                        else
                        {
                            indatavalidation = false;
                            continue;
                           
                        }
                       

                    }
                }
                // Any bad line stops the import before the cross-file checks run, so nothing is
                // saved from a partly valid file.
                if (!indatavalidation)
                {
                    ErrorMessage.Append("Invalid Data in File");
                    
                }
                
               
                else if (!CheckHeadEmpDataAndDuplicateEmpData())
                {
                 ErrorMessage.Append("Invalid File, Can Not Import Data ");
                  
                }
                else
                {
                  
                    SaveOrgChartData();
                  
                }
                // All accumulated messages are shown at once; on success this may be empty while
                // lblMsg carries the result.
                lblErrMsg.Text = ErrorMessage.ToString();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Each of the three ids is checked separately, so a single line can add up to three messages.
    /// The method returns false if any id is 0.
    /// </summary>
    protected bool InputValidation (int Emp_Code, int HeadEmpCode , int LevelId,int row)
    {
        Boolean flag = true;
        if( Emp_Code == 0)
        {
            ErrorMessage.Append("Invalid EmpCode ");
            ErrorMessage.Append(" Line No: ");
            ErrorMessage.Append(row);
            ErrorMessage.Append(" <br />");
            flag = false;
        }
        if( HeadEmpCode == 0)
        {
            ErrorMessage.Append("Invalid Head EmpCode ");
            ErrorMessage.Append(" Line No: ");
            ErrorMessage.Append(row);
            ErrorMessage.Append(" <br />");
            flag = false;
        }

        if (LevelId == 0)
        {
            ErrorMessage.Append("Invalid LevelId ");
            ErrorMessage.Append(" Line No: ");
            ErrorMessage.Append(row);
            ErrorMessage.Append(" <br />");
            flag = false;
        }
        return flag;
    }
    /// <summary>
    /// TryParse failure yields 0. For example, "3" gives 3 and "x" gives 0, and a literal "0" also
    /// gives 0, which InputValidation rejects.
    /// </summary>
    protected int ConvertLevelID(string LevelID)
    {
        int intValue = 0;
        if (int.TryParse(LevelID,out intValue))
        return intValue;
        else
        return 0;
    }
    /// <summary>
    /// Works on the raw codes. An employee code may appear in only one row, and each head code must
    /// appear as some row's employee code in the same file. A top row passes by naming itself, as
    /// in "E1,Ann,E1,Ann,1". The method stops at the first failure. With no rows, it returns false.
    /// </summary>
    protected bool CheckHeadEmpDataAndDuplicateEmpData()
    {
        try
        {
            string strEmpCode = "";
            string strHeadCode = "";
            bool isFoundHead = false;
            bool isDupEmp = false;
            if (tempEmp_T_CodeDT.Rows.Count > 0)
            {
                for (int i = 0; i < tempEmp_T_CodeDT.Rows.Count; i++)
                {
                    isFoundHead = false;
                    isDupEmp = false;
                    strEmpCode = tempEmp_T_CodeDT.Rows[i]["Emp_Code"].ToString();
                    strHeadCode = tempEmp_T_CodeDT.Rows[i]["HeadEmpCode"].ToString();
                    // Apostrophes are doubled so a code like O'Neil stays a valid string literal
                    // inside the DataTable.Select filter.
                    if (tempEmp_T_CodeDT.Select("Emp_Code='" + strEmpCode.Replace("'", "''") + "'").Length > 1)
                    {
                        isDupEmp = true;
                    }
                    // A head is found only among employee codes in this file, not in any existing
                    // data.
                    if (tempEmp_T_CodeDT.Select("Emp_Code='" + strHeadCode.Replace("'", "''") + "'").Length > 0)
                    {
                        isFoundHead = true;
                    }
                    if (isDupEmp)
                    {
                        ErrorMessage.Append("Duplicate Employee data Found for Empoyee ");
                        ErrorMessage.Append(strEmpCode);
                        ErrorMessage.Append(" <br />");
                        return false;

                    }
                    if (!isFoundHead)
                    {
                        ErrorMessage.Append("Employee Head data does Not Exist for Empoyee ");
                        ErrorMessage.Append(strHeadCode);
                        ErrorMessage.Append(" <br />");
                        return isFoundHead;
                    }
                }
            }
            // Reached only after every row passed, so this is true when at least one row exists.
            return isFoundHead;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            return false;
        }
    }
    protected void SaveOrgChartData()
    {
        try
        {
            // An empty table is skipped silently, though the earlier check already rejects that
            // case.
            if (tempOrgChartDT.Rows.Count > 0)
            {
                objChart = new OrgChartInfo(Convert.ToString(Session["Provider"]));
                if (!(objChart.SaveOrgChartFromDT(tempOrgChartDT)))
                {
                    ErrorMessage.Append("Can Not Save Data ");
                }
                else
                {
                    // Success is shown only when SaveOrgChartFromDT reports true; a false result
                    // adds to ErrorMessage instead.
                    lblMsg.Text = "File Imported Successfully";
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

   

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // hdnBackPageMnu is set only on first load when mnusr was non-empty; otherwise the
        // redirect ends with a bare "?".
        Response.Redirect("~/ADM/OrgChartEntry.aspx?" + hdnBackPageMnu.Value);
    }
}
