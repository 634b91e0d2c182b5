/*
 * Shows the day's poll as radio options with a participation percentage, records a vote under the
 * session's employee code, and switches a MultiView between the voting view (index 0) and a
 * results view (index 1) of percentage bars. Page_Load fetches the poll through a HomePageComp
 * built from the session provider, which fills the fields pollid, objComp and ds1 that the click
 * handlers then read. ASP.NET runs Page_Load before postback click events, so the handlers can
 * rely on those fields. The results view is filled by btnlink_Click, which is called both as a
 * handler and directly after a vote or a prior vote.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BridaFen;
using System.Data;
using Microsoft.VisualBasic;

public class SpinePoll : System.Web.UI.UserControl
{
    protected Label lblPollText;
    protected Label lblVotePerc;
    protected HtmlGenericControl divPollPerc;
    protected HtmlGenericControl trlblPollText;
    protected HtmlGenericControl lblPollNoDetails;
    protected RadioButton opt1;
    protected RadioButton opt2;
    protected RadioButton opt3;
    protected RadioButton opt4;
    protected Label lblError;
    protected View View1;
    protected Label lblType1;
    protected Label lblVal1;
    protected TextBox txtBar1;
    protected Label lblType2;
    protected Label lblVal2;
    protected TextBox txtBar2;
    protected Label lblType3;
    protected Label lblVal3;
    protected TextBox txtBar3;
    protected Label lblType4;
    protected Label lblVal4;
    protected TextBox txtBar4;
    protected LinkButton LinkButton1;
    protected View View2;
    protected MultiView MultiView1;
    protected Button btnSubmit;
    protected LinkButton btnlink;
    protected HtmlGenericControl poll_Button;
    protected Label lblTotalEmp;

    /// <summary>
    /// Stays 0 when no poll is returned for today, and is then passed as-is to CheckPoll.
    /// </summary>
    private int pollid = 0;
    HomePageComp objComp;
    DataSet ds1;

    protected void Page_Load(object sender, EventArgs e)
    {
        lblError.Visible = false;
        // Appending an empty string turns a missing Provider session value into an empty string
        // rather than null before conversion.
        objComp = new HomePageComp(Convert.ToString(Session["Provider"] + ""));

        getTodaysPoll(objComp);


        // CheckPoll returning false leaves the voting view open with Submit enabled; otherwise the
        // results are shown at once by calling the results handler directly.
        if (objComp.CheckPoll(pollid, Convert.ToInt32(Session["empcode"] + "")) == false)
        {
            btnSubmit.Enabled = true;
            btnSubmit.ToolTip = "Please Select one option from above and click SUBMIT button";
            MultiView1.ActiveViewIndex = 0;
        }
        else
        {
            btnSubmit.Enabled = false;
            btnSubmit.ToolTip = "You have already voted for this topic";
            btnlink_Click(sender, e);            
        }                  
    }

    public void getTodaysPoll(HomePageComp objComp)
    {
        // Everything below reads the poll properties of objComp after this call; a null DataSet
        // means no poll and hides the voting controls instead.
        ds1 = objComp.PollOfTheDay(System.DateTime.Today.Date,General.GetCurrentEmp());

        if (ds1 != null)
        {
            lblPollNoDetails.Visible = false;
            pollid = objComp.PollID;
            lblPollText.Text = objComp.PollText;
            opt1.Text = objComp.OptType1;
            opt2.Text = objComp.OptType2;
            opt3.Text = objComp.OptType3;
            opt4.Text = objComp.OptType4;
            
            lblTotalEmp.Visible = false;

            // Type 2 shows two options and type 3 shows three; any other type leaves the
            // visibility of all four options as the markup sets it.
            if (objComp.PollType == 2)
            {
                opt3.Visible = false;
                opt4.Visible = false;
            }
            else if (objComp.PollType == 3)
            {            
                opt3.Visible = true;
                opt4.Visible = false;
            }

            double activeEmployees = objComp.getTotalActiveEmployee(ds1.Tables[0]);
            double totalVotes = objComp.TotalVoteCount(pollid);
            lblVotePerc.Visible = true;
            // Participation as a whole percent: 45 votes of 300 active employees gives 45 / 300 *
            // 100 = 15, shown as "15"; N0 rounds to no decimals and adds group separators.
            lblVotePerc.Text = (Conversion.Val(totalVotes / activeEmployees * 100)).ToString("N0");

            poll_Button.Visible = divPollPerc.Visible = true;
        }
        else
        {
            trlblPollText.Visible = false;
            lblPollNoDetails.Visible = true;
            opt1.Visible = false;
            opt2.Visible = false;
            opt3.Visible = false;
            opt4.Visible = false;
            btnSubmit.Visible = false;
            btnlink.Visible = false;
        }              
    }
   
    protected void btnSubmit_Click(object sender, EventArgs e)
    {                
        string OptVal;
        OptVal = "";

        // The checks run in order, so if more than one radio is checked, the lowest-numbered
        // option wins.
        if (opt1.Checked == true)
        {
            OptVal = "OptVal1";
        }
        else if (opt2.Checked == true)
        {
            OptVal = "OptVal2";
        }
        else if (opt3.Checked == true)
        {
            OptVal = "OptVal3";
        }
        else if (opt4.Checked == true)
        {
            OptVal = "OptVal4";
        }
        if (OptVal == "")
        {
            lblError.Visible = true;
            lblError.Text = "Select atleast one option.";
            return;
        }
       
        // The vote check is repeated here so that a repeated submit does not call UpdatePoll
        // again; in that case the results are simply shown.
        if (objComp.CheckPoll(pollid, Convert.ToInt32(Session["empcode"] + "")) == false)
        {
            if (objComp.UpdatePoll(OptVal, pollid, Convert.ToInt32(Session["empcode"] + "")) == true)
            {
                // Reloading the poll before showing results lets the results view read figures
                // fetched after the update.
                getTodaysPoll(objComp);
                btnlink_Click(sender, e);
            }
            else
            {
                // A failed update keeps the voter on the voting view.
                MultiView1.ActiveViewIndex = 0;
            }
        }
        else
        {
            getTodaysPoll(objComp);
            btnlink_Click(sender, e);
        }
    }

    protected void btnlink_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 1;
        // With no poll, the results view is still switched to but left unfilled.
        if (ds1 != null)
        {
            pollid = objComp.PollID;
            lblTotalEmp.Visible = true;
            // The label text carries span and bold markup, which a Label renders without encoding.
            lblTotalEmp.Text = "<span>Total Vote(s) : <b>" + objComp.TotalVoteCount(pollid) + "</b></span>";
            poll_Button.Visible = divPollPerc.Visible = false;
            lblType1.Text = objComp.OptType1;
            lblType2.Text = objComp.OptType2;

            lblVal1.Text = objComp.Opt1Per.ToString() + "%";
            // Each bar's width is the option's percentage of its container, so an Opt1Per of 40
            // gives a box 40% wide.
            txtBar1.Width = new Unit(objComp.Opt1Per, UnitType.Percentage);

            lblVal2.Text = objComp.Opt2Per.ToString() + "%";
            txtBar2.Width = new Unit(objComp.Opt2Per, UnitType.Percentage);


            // Unlike the voting view, any type other than 2 or 3 explicitly shows all four result
            // rows.
            if (objComp.PollType == 2)
            {
                lblVal3.Visible = false;
                lblVal4.Visible = false;
                lblType3.Visible = false;
                lblType4.Visible = false;
                txtBar3.Visible = false;
                txtBar4.Visible = false;
            }
            else if (objComp.PollType == 3)
            {
                lblType3.Text = objComp.OptType3;

                lblVal3.Text = objComp.Opt3Per.ToString() + "%";
                txtBar3.Width = new Unit(objComp.Opt3Per, UnitType.Percentage);
                lblVal3.Visible = true;
                lblType3.Visible = true;
                txtBar3.Visible = true;
                lblVal4.Visible = false;
                lblType4.Visible = false;
                txtBar4.Visible = false;
            }
            else
            {
                lblVal3.Visible = true;
                lblVal4.Visible = true;
                txtBar3.Visible = true;
                txtBar4.Visible = true;
                lblType3.Visible = true;
                lblType4.Visible = true;

                lblVal3.Text = objComp.Opt3Per.ToString() + "%";
                txtBar3.Width = new Unit(objComp.Opt3Per, UnitType.Percentage);

                lblVal4.Text = objComp.Opt4Per.ToString() + "%";
                txtBar4.Width = new Unit(objComp.Opt4Per, UnitType.Percentage);


                lblType3.Text = objComp.OptType3;
                lblType4.Text = objComp.OptType4;
            }

        }

    }
    /// <summary>
    /// Returns to the voting view; Submit keeps the enabled state that Page_Load gave it.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
}
