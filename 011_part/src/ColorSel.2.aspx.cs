/*
 * Renders a color-chip picker page and keeps the chosen color in a text box and hidden fields. On
 * the first request, Page_Load takes a field id and a starting color from the query string. It
 * shows that color as the text box background and builds the chip grid into a literal through
 * RenderChips. When the text box posts a changed value, txtColor_TextChanged repaints it and
 * copies the value into hdnColor. It then checks the value against color descriptions loaded
 * through DataAccess and bound to a GridView built in code.
 */
using Atten.Utility;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ColorSel : System.Web.UI.Page
{
    /// <summary>
    /// Created with the page, so each request gets its own instance; only txtColor_TextChanged uses
    /// it.
    /// </summary>
    DataAccess objDa = new DataAccess();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Query-string values are read only on the first load; on postbacks the text box and
        // hidden fields keep the values posted back with the form.
        if (!IsPostBack)
        {
            hdnFont.Value = Request.QueryString["Id"];
            RenderChips();
            txtColor.Text = Request.QueryString["currentColor"];
            hdnColor.Value = Request.QueryString["currentColor"];
            hdnFont.Value = Request.QueryString["Id"];
            txtColor.BackColor = System.Drawing.ColorTranslator.FromHtml(Request.QueryString["currentColor"]);
            if (hdnFont.Value == "hdnFontColor" && hdnFont.Value == "hdnAltFontColor")
            {
                if (this.Page.IsPostBack == false)
                {
                    if (Request.QueryString["currentColor"] != txtColor.Text)
                    {
                        txtColor.Text = Request.QueryString["currentColor"];
                    }
                }
            }
            else
            {
                if (this.Page.IsPostBack == false)
                {
                    if (Request.QueryString["currentColor"] != txtColor.Text)
                    {
                        txtColor.Text = Request.QueryString["currentColor"];
                        txtColor.BackColor = System.Drawing.ColorTranslator.FromHtml(Request.QueryString["currentColor"]);

                    }
                }
            }
        }
    }

    private void RenderChips()
    {
        // Builds 13 identical rows of 19 cells; nothing inside the loop depends on initRow, so
        // every row repeats the same chips.
        int nbrColVal = 19;
        int nbrRowVal = 13;

        int initRow = 0;
        int rmd = 0;
        while (initRow < nbrRowVal)
        {

            ltrColorPicker.Text += "<tr Color='#263A61' style='height: 16px'>";
            // For column i from 1 to 18, the first branch that matches is the one testing i
            // itself, because i % k equals i for any larger k; i = 0 matches the first test. So i
            // = 0 gives 51, i = 9 gives 60, i = 12 gives 15 and i = 1 gives 18.
            for (int i = 0; i < nbrColVal; i++)
            {
                if (i % 19 == 0)
                {
                    rmd = 51;
                }
                else if (i % 18 == 0)
                {
                    rmd = 45;
                }
                else if (i % 17 == 0)
                {
                    rmd = 40;
                }
                else if (i % 16 == 0)
                {
                    rmd = 34;
                }
                else if (i % 15 == 0)
                {
                    rmd = 30;
                }
                else if (i % 14 == 0)
                {
                    rmd = 25;
                }
                else if (i % 13 == 0)
                {
                    rmd = 20;
                }
                else if (i % 12 == 0)
                {
                    rmd = 15;
                }
                else if (i % 11 == 0)
                {
                    rmd = 10;
                }
                else if (i % 10 == 0)
                {
                    rmd = 5;
                }
                else if (i % 9 == 0)
                {
                    rmd = 60;
                }
                else if (i % 8 == 0)
                {
                    rmd = 55;
                }
                else if (i % 7 == 0)
                {
                    rmd = 50;
                }
                else if (i % 6 == 0)
                {
                    rmd = 44;
                }
                else if (i % 5 == 0)
                {
                    rmd = 39;
                }
                else if (i % 4 == 0)
                {
                    rmd = 34;
                }
                else if (i % 3 == 0)
                {
                    rmd = 28;
                }
                else if (i % 2 == 0)
                {
                    rmd = 23;
                }
                else if (i % 1 == 0)
                {
                    rmd = 18;
                }
                // The chip id suffix and its background color use the same text: '#' followed by
                // GetPage(i) and then GetPage(rmd). SelectColor, ShowBorder and HideBorder name
                // client-side functions that the rendered page must define.
                ltrColorPicker.Text += "<td onClick='SelectColor(this)' onmouseover='ShowBorder(this);' onmouseout='HideBorder(this);' id='chip-color-#"
                                + ColorPicker.Query.GetPage(i) + "" + ColorPicker.Query.GetPage(rmd) + "" +
                                                      "" + "'" + ">" + "<div" + " " + "style=" + "'"
                                                      + "background-color: #" + ColorPicker.Query.GetPage(i) + "" + ColorPicker.Query.GetPage(rmd) + ""
                                                      + ";"
                                                      + "'" + ">"
                                                      + "&nbsp;" + "</div></td>";
            }
            // Markup is appended to the literal's text, so rows accumulate; RenderChips is called
            // once, on the first load only.
            ltrColorPicker.Text += "</tr>";
            initRow++;
        }

    }
    protected void txtColor_TextChanged(object sender, EventArgs e)
    {
        // Repaints the text box with the typed value, then stores the same value in hdnColor so
        // the hidden field matches the text box.
        txtColor.BackColor = System.Drawing.ColorTranslator.FromHtml(txtColor.Text);
        hdnColor.Value = txtColor.Text;
        DataTable dt = null;
        dt = objDa.LoadColorCodes();
        DataSet ds = new DataSet();
        ds.Tables.Add(dt);
        Object obj;
        obj = "|COLOR_DESC|" + txtColor.Text;


        // The grid is built and bound in code. COLOR_ID is a hidden first column and COLOR_DESC
        // the second, which is why the loop below reads Cells[1].
        GridView gvColorCodes = new GridView();
        gvColorCodes.AutoGenerateColumns = false;
        gvColorCodes.CssClass = "SpineTabBody";
        gvColorCodes.DataKeyNames = new string[] { "COLOR_ID" };
        BoundField bfId = new BoundField() { DataField = "COLOR_ID", Visible = false };
        BoundField bfName = new BoundField() { DataField = "COLOR_DESC", HeaderText = "Color Description" };
        CommandField cfSelect = new CommandField() { ShowSelectButton = true, SelectText = "Save" };
        gvColorCodes.Columns.Add(bfId);
        gvColorCodes.Columns.Add(bfName);
        gvColorCodes.Columns.Add(cfSelect);
        gvColorCodes.DataSource = ds.Tables[0];
        gvColorCodes.DataBind();

        if (gvColorCodes.Rows.Count > 0)
        {
            // Stops at the first row whose comparison succeeds. On that row, hdnColor becomes "No
            // Match Found" only if it already equals that row's description text; otherwise it
            // stays unchanged.
            foreach (GridViewRow row in gvColorCodes.Rows)
            {
                Object ret;
                ret = row.Cells[1].Text;
                if (obj == ret)
                {
                    hdnColor.Value = hdnColor.Value == ret.ToString() ? "No Match Found" : hdnColor.Value;
                    break;
                }


            }
        }
    }
}
