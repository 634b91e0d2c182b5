/*
 * Web Forms page for listing, adding, editing and deleting visitor records. It switches between a
 * grid view (lstView) and an entry form (lstEntry) inside MultiView1. Each business-layer call
 * gets its input as an XML string rooted at "tbl", stored in the entity's XML_Visitor_Detail
 * property. Between postbacks, the selected record's key lives in hdnVisitorId, and btnSave.Text
 * decides whether Save_Data inserts or updates. View_Visitor reloads the grid after every
 * successful save or delete.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public partial class MISHR_VisitorRegistration : System.Web.UI.Page
{
    /// <summary>
    /// Declaring a field named User hides the inherited Page.User member inside this class.
    /// </summary>
    SpineCommon.User User = new SpineCommon.User();

    protected void Page_Load(object sender, EventArgs e)
    {
        // The grid is only loaded on the first request; on postbacks its rows come back from view
        // state, so the delete and select handlers can read them.
        if (!Page.IsPostBack)
        {
            lblHeader.Text = "Visitor Registration";
            View_Visitor();
        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (Menu1.SelectedValue == "Add New")
        {
            MultiView1.SetActiveView(lstEntry);
            Clear();
            // Removing every item and inserting only the "--Select--" placeholder at index 0
            // leaves the form with no real organisation type to pick until items are added.
            drpType.Items.Clear();

            drpType.Items.Insert(0, "--Select--");
            drpType.SelectedIndex = -1;
            txtName.Focus();
            // Save_Data reads this caption to choose Ins_Visitor_Reg rather than Upd_Visitor_Reg.
            btnSave.Text = "Save";
        }
        else if (Menu1.SelectedValue == "Delete")
        {

            // Counts rows whose chkItem check box is ticked so that an empty selection is rejected
            // before any business objects are created.
            Int32 count = (from GridViewRow row in GridView1.Rows
                           where (((CheckBox)row.FindControl("chkItem")).Checked)
                           select row).Count<GridViewRow>();

            if (count == 0)
            {
                SpineCommonErrorsWarnings.Display_Err("Please Select atleast one Record to Delete..", true);
                return;
            }

            BE.MISHR.VisitorRegistration BEVis = new BE.MISHR.VisitorRegistration();
            BLL.MISHR.VisitorRegistration BLLVis = new BLL.MISHR.VisitorRegistration();

            foreach (GridViewRow row in GridView1.Rows)
            {
                CheckBox cbRow = (CheckBox)row.FindControl("chkItem");
                if (cbRow.Checked)
                {
                    // The hidden lblId label in each row holds the record key; Convert.ToInt32
                    // throws if its text is not numeric.
                    string id = ((Label)row.FindControl("lblId")).Text;
                    BEVis.VisitorId = Convert.ToInt32(id);
                    BLLVis.Del_Visitor_Reg(BEVis);
                }


                MultiView1.SetActiveView(lstView);
                View_Visitor();
                SpineCommonErrorsWarnings.Display_Success("Record Successfully Deleted!!!");
            }

        }


    }
    /// <summary>
    /// Clears the form and hidden state; an empty hdnVisitorId is what btnSave_Click later turns
    /// into Visitor_Id 0.
    /// </summary>
    protected void Clear()
    {
        txtName.Text = "";
        txtMobileNo.Text = "";
        txtEmail.Text = "";
        drpType.SelectedIndex = -1;
        txtRemark.Text = "";
        hdnVisitorId.Value = "";
        hdnoldNo.Value = "";
        hdnAllowNoOfDigitforMobile.Value = "";
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        Clear();
        int index = GridView1.SelectedIndex;
        GridViewRow row = GridView1.Rows[index];

        BE.MISHR.VisitorRegistration BEVis = new BE.MISHR.VisitorRegistration();
        BLL.MISHR.VisitorRegistration BLLVis = new BLL.MISHR.VisitorRegistration();

        // Builds <tbl><VisitorId>key</VisitorId></tbl> from the selected row's lblId text, e.g.
        // key 12 gives <VisitorId>12</VisitorId>.
        XElement xml_Visitor_Details = new XElement("tbl");

        XElement xml_Visitor_Details_elm_row = new XElement("VisitorId", ((Label)row.FindControl("lblId")).Text);

        xml_Visitor_Details.Add(xml_Visitor_Details_elm_row);

        BEVis.XML_Visitor_Detail = xml_Visitor_Details.ToString();

        DataTable dt_Visitor_Details = new DataTable();

        dt_Visitor_Details = BLLVis.Get_Organization_Dtls(BEVis);

        // Only the first returned row is used, so the query must return at least one row; an empty
        // table makes Rows[0] throw.
        txtName.Text = dt_Visitor_Details.Rows[0]["Name"].ToString();
        txtMobileNo.Text = dt_Visitor_Details.Rows[0]["Mobile_No"].ToString();
        txtEmail.Text = dt_Visitor_Details.Rows[0]["Email"].ToString();
        drpType.SelectedIndex = -1;
        drpType.SelectedItem.Text = dt_Visitor_Details.Rows[0]["Org_Type_Name"].ToString();
        txtRemark.Text = dt_Visitor_Details.Rows[0]["Remarks"].ToString();
        // Storing the key in the hidden field carries it to btnSave_Click on the next postback.
        hdnVisitorId.Value = dt_Visitor_Details.Rows[0]["Visitor_Id"].ToString();

        MultiView1.SetActiveView(lstEntry);

    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {

    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {

    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        XElement xml_Visitor_Details = new XElement("tbl");

        // Produces <tbl><VisitorDetails> with Visitor_Id, Name, Mobile_No, Email, Org_Type_Id and
        // Remarks; text inputs are trimmed, and an empty hdnVisitorId becomes "0" before
        // Convert.ToInt32, so a new entry sends <Visitor_Id>0</Visitor_Id>.
        XElement xml_Visitor_Details_elm_row = new XElement("VisitorDetails",
        new XElement("Visitor_Id", Convert.ToInt32((hdnVisitorId.Value) == "" ? "0" : hdnVisitorId.Value)),
        new XElement("Name", txtName.Text.Trim()),
        new XElement("Mobile_No", txtMobileNo.Text.Trim()),
        new XElement("Email", txtEmail.Text.Trim()),
        new XElement("Org_Type_Id", drpType.SelectedValue),
        new XElement("Remarks", txtRemark.Text.Trim()));

        xml_Visitor_Details.Add(xml_Visitor_Details_elm_row);

        string hdNumber = hdnoldNo.Value;
        // Uses the same empty-to-"0" rule as the Visitor_Id element, so "0" here means the form
        // holds a new record.
        string visitorId = hdnVisitorId.Value==""?"0":hdnVisitorId.Value;

            
        string existMobileNo = "";
            
        var notExistMobile = new[] { "", "0", "N" };

                
        if (visitorId == "0")
        {
            existMobileNo = "N";
            if (notExistMobile.Contains(existMobileNo))
            {
                Save_Data(xml_Visitor_Details);
            }
        }
        else
        {
            if (hdNumber == txtMobileNo.Text)
            {

                existMobileNo = "N";
                if (notExistMobile.Contains(existMobileNo))
                {
                    Save_Data(xml_Visitor_Details);
                }
            }
            else
            {
                existMobileNo = "N";
                if (notExistMobile.Contains(existMobileNo))
                {
                    Save_Data(xml_Visitor_Details);
                }
            }
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(lstView);
    }
    /// <summary>
    /// Sends the XML to the insert or update procedure and inspects the Btn_Flag column of the
    /// first result row: "1" means saved, so the form is cleared and the grid reloaded; any other
    /// value is reported as a duplicate and the entry form stays open for correction.
    /// </summary>
    void Save_Data(XElement xml_Visitor_Details)
    {
        BE.MISHR.VisitorRegistration BEVis = new BE.MISHR.VisitorRegistration();
        BLL.MISHR.VisitorRegistration BLLVis = new BLL.MISHR.VisitorRegistration();

        BEVis.XML_Visitor_Detail = xml_Visitor_Details.ToString();

        DataTable dt_Btn_Flag = new DataTable();
        if (btnSave.Text == "Save")
        {
            dt_Btn_Flag = BLLVis.Ins_Visitor_Reg(BEVis);
        }
        else
        {
            dt_Btn_Flag = BLLVis.Upd_Visitor_Reg(BEVis);
        }
        // Expects the procedure to return at least one row with a Btn_Flag column; otherwise
        // Rows[0] or the column lookup throws.
        if (dt_Btn_Flag.Rows[0]["Btn_Flag"].ToString() == "1")
        {
            SpineCommonErrorsWarnings.Display_Success("Record Successfully Saved!!");
            Clear();
            MultiView1.SetActiveView(lstView);
            View_Visitor();
            GridView1.Enabled = true;
        }
        else
        {
            SpineCommonErrorsWarnings.Display_Err("This Record is Already Exist", false);
            MultiView1.SetActiveView(lstEntry);
        }
    }
    void View_Visitor()
    {
        BE.MISHR.VisitorRegistration BEVis = new BE.MISHR.VisitorRegistration();
        BLL.MISHR.VisitorRegistration BLLVis = new BLL.MISHR.VisitorRegistration();

        XElement xml_Keyctrl = new XElement("tbl");

        // Visitor_Id 0 is passed as the key, and DATA_VISITOR returns the rows to list in the
        // grid.
        XElement xml_Keyctrl_elm_row = new XElement("VisitorDetails", new XElement("Visitor_Id" ,0));

        xml_Keyctrl.Add(xml_Keyctrl_elm_row);

        BEVis.XML_Visitor_Detail = xml_Keyctrl.ToString();

        DataTable dt_Visitor = new DataTable();

        dt_Visitor = BLLVis.DATA_VISITOR(BEVis);

        // A GridView cannot have both DataSourceID and DataSource set, so the ID is cleared before
        // assigning the DataTable.
        GridView1.DataSourceID = null;
        GridView1.DataSource = dt_Visitor;
        GridView1.DataBind();
           
        MultiView1.SetActiveView(lstView);

    }
}
