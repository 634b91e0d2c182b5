/*
 * Shows one employee's skills in GridView1, which is bound through SqlDataSource1 after
 * EmpPersonalDetail fills it for an employee code. That code comes from the signed-in employee,
 * from an employee picked in HdnEmp, or from the decoded MgrDesk query value. Page_PreInit picks
 * the master page and theme, and Page_Load sets the caller mode and title on the first request
 * only. FillGrid then runs on every request and also reloads ds3, whose row 0 supplies header
 * captions and whose row 2 flags hidden columns. GridView1_RowDataBound reads ds3, so it must be
 * loaded before the grid binds.
 */
using System;

using System.Web;

using System.Web.UI;
using System.Web.UI.WebControls;

using BridaFen;
using System.Data;
using System.Web.UI.HtmlControls;




public partial class skillsInfo : System.Web.UI.Page
{
    EmpPersonalDetail obj;
    EmpInfo objEmpinfo;
    /// <summary>
    /// Replaced on each FillGrid call; the row-binding code reads its first table by column
    /// position, expecting at least three rows.
    /// </summary>
    DataSet ds3 = new DataSet();


    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // The decoded caller mode is kept in a hidden field, so it survives postbacks even
            // though this block runs only once.
            if (Convert.ToString(Request["reqfor"]??"") != "")
            {
                hdnCallFrom.Value =General.DecodeData((Request["reqfor"]));
            }
            // An empty or "emp" mode means employees are viewing their own skills, so the code is
            // fixed to the current employee and the employee filter row is hidden.
            if (Convert.ToString(hdnCallFrom.Value??"") == "emp" || Convert.ToString(hdnCallFrom.Value??"")=="")
            {
                hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
                trEmpFilter.Visible = false;
            }

            Label11.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]??""), "");

            // A non-empty MgrDesk value overrides the menu title with a fixed one.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"]??"")) != "")
            {
                Label11.Text = "Skills";
            }
        }
        // Runs on postbacks too, so ds3 is filled again before any row binding reads it.
        FillGrid();
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for the header and other non-data rows, which get captions and widths;
        // data rows are handled in the else branch.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                // When a header cell's text equals the ds3 column name at the same position
                // (ignoring case), its caption is taken from row 0, and it is hidden if row 2
                // holds "0".
                if (e.Row.Cells[i].Text.ToLower() == ds3.Tables[0].Columns[i].ColumnName.ToLower())
                {
                    e.Row.Cells[i].Text = ds3.Tables[0].Rows[0][i].ToString();
                    if (ds3.Tables[0].Rows[2][i].ToString() == "0")
                    {
                        e.Row.Cells[i].Visible = false;
                    }
               
                }

                // Matches the text as it stands after any replacement above, so these fixed
                // captions and widths apply only when the text is still one of the raw names
                // listed.
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "skillname":
                        e.Row.Cells[i].Width = new Unit(35, UnitType.Percentage);
                        e.Row.Cells[i].Text = "Skill";
                        break;
                    case "expyear":
                        e.Row.Cells[i].Text = "Experience (Years)";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                        e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Left;
                        break;


                    case "competency":
                        e.Row.Cells[i].Text = "Competency";
                        e.Row.Cells[i].Width = new Unit(35, UnitType.Percentage);
                        break;
                }
            }


        }
        else if (e.Row.RowIndex > -1)
        {

            // GridView renders empty cells as "&nbsp;", so those are skipped.
            if (e.Row.Cells[1].Text != "&nbsp;")
            {
                e.Row.Cells[1].HorizontalAlign = HorizontalAlign.Left;
              
            }

            if (e.Row.Cells[2].Text != "&nbsp;")
            {



                // Competency is stored as one letter; for example "V" becomes "Very Good", and any
                // other letter is shown unchanged.
                if (e.Row.Cells[2].Text == "E")
                {
                    e.Row.Cells[2].Text = "Excellent";
                }
                else if (e.Row.Cells[2].Text == "V")
                {
                    e.Row.Cells[2].Text = "Very Good";
                }
                else if (e.Row.Cells[2].Text == "G")
                {
                    e.Row.Cells[2].Text = "Good";
                }
                else if (e.Row.Cells[2].Text == "B")
                {
                    e.Row.Cells[2].Text = "Basic";
                }
                else if (e.Row.Cells[2].Text == "P")
                {
                    e.Row.Cells[2].Text = "Poor";

                }


            }
            // Uses the same row-2 flag as the header, so a hidden column's data cells disappear
            // along with its heading.
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {

                if (ds3.Tables[0].Rows[2][i].ToString() == "0")
                {
                    e.Row.Cells[i].Visible = false;
                }

            }



            
        }

    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {


            // For "hod" or "hr" callers, the empty-grid message appears only after an employee has
            // been picked, so the grid stays silent before a selection.
            if (hdnCallFrom.Value == "hod" || hdnCallFrom.Value == "hr")
            {
                if (lEmp.Text!="")
                {
                    Message.ShowInfo(this, "No details available", "Info");
                }
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
            }

            
        }
        else
        {
            lblMsg.Text = "";
        }
    }
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Unlike GridView1, this header pass uses only fixed names and never reads ds3.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {

                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "lang_name":
                        e.Row.Cells[i].Width = new Unit(40, UnitType.Percentage);
                        e.Row.Cells[i].Text = "Language";
                        break;
                    case "expyear":
                        e.Row.Cells[i].Text = "Fluency";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                        break;
             
                    case "competency":
                        e.Row.Cells[i].Text = "Competency";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                        break;
                }
            }


        }
        else if (e.Row.RowIndex > -1)
        {

            if (e.Row.Cells[1].Text != "&nbsp;")
            {

                // Column 1 holds a one-letter fluency code that is expanded here; unknown letters
                // are left unchanged.
                if (e.Row.Cells[1].Text == "R")
                {
                    e.Row.Cells[1].Text = "Read";
                }
                else if (e.Row.Cells[1].Text == "W")
                {
                    e.Row.Cells[1].Text = "Write";
                }
                else if (e.Row.Cells[1].Text == "S")
                {
                    e.Row.Cells[1].Text = "Speak";
                }

            }

            if (e.Row.Cells[2].Text != "&nbsp;")
            {



                if (e.Row.Cells[2].Text == "E")
                {
                    e.Row.Cells[2].Text = "Excellent";
                }
                else if (e.Row.Cells[2].Text == "V")
                {
                    e.Row.Cells[2].Text = "Very Good";
                }
                else if (e.Row.Cells[2].Text == "G")
                {
                    e.Row.Cells[2].Text = "Good";
                }
                else if (e.Row.Cells[2].Text == "B")
                {
                    e.Row.Cells[2].Text = "Basic";
                }
                else if (e.Row.Cells[2].Text == "P")
                {
                    e.Row.Cells[2].Text = "Poor";

                }


            }
        }
    }




    void Page_PreInit(Object sender, EventArgs e)
    {
        // The master page and theme can only be changed in PreInit, so the MgrDesk check is
        // repeated here instead of being read from Page_Load.
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"]??"")) != "")
        {
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        Page.Theme = General.LoadTheme();
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // obj is set by the FillGrid call in Page_Load of the same request, which runs before this
        // event.
        obj.CallFill_SkillDetails(ref SqlDataSource1);
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {

    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Cleared first, so a picked text without a "-" part leaves no employee code.
        hdnEmpCode.Value = "";
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {

            string[] empArr = { "-" };
            // For example, "ABC-102" splits into "ABC" and "102", and "102" becomes the employee
            // code.
            string[] emp = lEmp.Text.Split(empArr, StringSplitOptions.RemoveEmptyEntries);
            if (emp.Length > 1)
            {
                hdnEmpCode.Value = Convert.ToString(emp[1]);
            }
           

            // Removes one trailing comma and then one leading comma from the displayed text.
            if (lEmp.Text.Substring((lEmp.Text.Length)-1,1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, (lEmp.Text.Length) - 1);
            }

            // Checks the text again because removing the trailing comma from a lone "," leaves it
            // empty.
            if (lEmp.Text != "" && lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, (lEmp.Text.Length) - 1);
            }
            FillGrid();
        }
        else
        {
            FillGrid();
        }

    }

    private void FillGrid()
    {
        // Both helpers are built from the provider string held in session.
        obj = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));

        objEmpinfo = new EmpInfo(Convert.ToString(Session["Provider"]));

        ds3 = new DataSet();
        ds3 = objEmpinfo.Call_FillList("Skills");

        try
        {

            SqlDataSource1.SelectParameters.Clear();
            // Without MgrDesk the code comes from the hidden field as an Int32 parameter; with it,
            // the decoded value is converted, and a non-numeric value throws into the catch below.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"]??"")) == "")
            {
                SqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, hdnEmpCode.Value);
            }
            else
            {
                SqlDataSource1.SelectParameters.Add("@emp_code", Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"]??""))).ToString());
            }


            obj.CallFill_SkillDetails(ref SqlDataSource1);
        }
        catch (Exception ex)
        {
            // The exception is stored in a shared global before moving to the error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }

    }
}
