/*
 * Exposes the state of a filter user control as string and bool properties, so a hosting page can
 * read and set it without touching the child controls directly. Each property is a pass-through to
 * one child control: a hidden-field value, text-box text, a hidden filter-condition value, panel
 * visibility or a label caption. These are grouped for grade, branch, department, unit, category,
 * group and employee. No value is cached in the class, so a getter reports what the control holds
 * at that moment, including values posted back from the browser. Page_Load calls GroupFilter only
 * on the first request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using SpineCommon;

public partial class UserControls_ExtraGroupFilter : SpineCommon.BaseUC
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // GroupFilter runs only on the initial request; on postbacks the hidden fields and text
        // boxes get their values back from the posted form and view state instead.
        if (!IsPostBack)
        {
            GroupFilter();
        }
    }
    /// <summary>
    /// Backed by the HdnGrade hidden field, so the value goes out with the page and is read back on
    /// each postback. Branch through Emp below follow the same pattern, one hidden field each.
    /// </summary>
    public string Grade
    {
        set
        {
            HdnGrade.Value = value;
        }
        get
        {
            return HdnGrade.Value;
        }
    }
    public string Branch
    {
        set
        {
            HdnBranch.Value = value;
        }
        get
        {
            return HdnBranch.Value;
        }
    }
    public string Dept
    {
        set
        {
            HdnDept.Value = value;
        }
        get
        {
            return HdnDept.Value;
        }
    }
    public string Unit
    {
        set
        {
            HdnUnit.Value = value;
        }
        get
        {
            return HdnUnit.Value;
        }
    }
    public string Category
    {
        set
        {
            HdnCategory.Value = value;
        }

        get
        {
            return HdnCategory.Value;
        }
    }
    public string Group
    {
        set
        {
            HdnGroup.Value = value;
        }

        get
        {
            return HdnGroup.Value;
        }
    }
    public string Emp
    {
        set
        {
            HdnEmp.Value = value;
        }
        get
        {
            return HdnEmp.Value;
        }
    }

    /// <summary>
    /// Pairs with Grade but reads and writes the visible txtGrade text box rather than the hidden
    /// field, so the two can hold different values. lBranch through lEmp do the same for their own
    /// text boxes.
    /// </summary>
    public string lGrade
    {
        set
        {
            txtGrade.Text = value;
        }
        get
        {
            return txtGrade.Text;
        }
    }
    public string lBranch
    {
        set
        {
            txtBranch.Text = value;
        }
        get
        {
            return txtBranch.Text;
        }
    }
    public string lDept
    {
        set
        {
            txtDept.Text = value;
        }
        get
        {
            return txtDept.Text;
        }
    }
    public string lUnit
    {
        set
        {
            txtUnit.Text = value;
        }
        get
        {
            return txtUnit.Text;
        }
    }
    public string lCategory
    {
        set
        {
            txtCategory.Text = value;
        }

        get
        {
            return txtCategory.Text;
        }
    }
    public string lGroup
    {
        set
        {
            txtGroup.Text = value;
        }

        get
        {
            return txtGroup.Text;
        }
    }
    /// <summary>
    /// Uses TxtEmp, whose id is capitalised differently from the other text boxes, so renaming
    /// controls in markup must keep this exact id.
    /// </summary>
    public string lEmp
    {
        set
        {
            TxtEmp.Text = value;
        }
        get
        {
            return TxtEmp.Text;
        }
    }

    //Start Filter Condition
    public string FilterCond1
    {
        // Stores the first of seven filter conditions in hdnFilterCond1. Like the other FilterCond
        // properties, it takes any string without checks and returns it unchanged after a
        // postback.
        set
        {
            hdnFilterCond1.Value = value;
        }
        get
        {
            return hdnFilterCond1.Value;
        }
    }
    public string FilterCond2
    {
        set
        {
            hdnFilterCond2.Value = value;
        }
        get
        {
            return hdnFilterCond2.Value;
        }
    }
    public string FilterCond3
    {
        set
        {
            hdnFilterCond3.Value = value;
        }
        get
        {
            return hdnFilterCond3.Value;
        }
    }
    public string FilterCond4
    {
        set
        {
            hdnFilterCond4.Value = value;
        }
        get
        {
            return hdnFilterCond4.Value;
        }
    }
    public string FilterCond5
    {
        set
        {
            hdnFilterCond5.Value = value;
        }
        get
        {
            return hdnFilterCond5.Value;
        }
    }
    public string FilterCond6
    {
        set
        {
            hdnFilterCond6.Value = value;
        }
        get
        {
            return hdnFilterCond6.Value;
        }
    }
    public string FilterCond7
    {
        set
        {
            hdnFilterCond7.Value = value;
        }
        get
        {
            return hdnFilterCond7.Value;
        }
    }
    //End Filter Condition

    //Control Visiblility
    public bool ShowGrade
    {
        // Toggles pnlGrade's Visible flag. When it is false, ASP.NET renders none of the panel's
        // contents. ShowBranch through ShowEmp work the same way for their panels.
        set
        {
            pnlGrade.Visible = value;
        }
        // The getter reports false when the panel or any container above it, including this
        // control, is hidden, so it can differ from the last value set.
        get
        {
            return pnlGrade.Visible;
        }
    }
    public bool ShowBranch
    {
        set
        {
            pnlBranch.Visible = value;
        }
        get
        {
            return pnlBranch.Visible;
        }
    }
    public bool ShowDept
    {
        set
        {
            pnlDept.Visible = value;
        }
        get
        {
            return pnlDept.Visible;
        }
    }
    public bool ShowUnit
    {
        set
        {
            pnlUnit.Visible = value;
        }
        get
        {
            return pnlUnit.Visible;
        }
    }
    public bool ShowCategory
    {
        set
        {
            pnlCategory.Visible = value;
        }

        get
        {
            return pnlCategory.Visible;
        }
    }
    public bool ShowGroup
    {
        set
        {
            pnlGroup.Visible = value;
        }

        get
        {
            return pnlGroup.Visible;
        }
    }
    public bool ShowEmp
    {
        set
        {
            pnlEmp.Visible = value;
        }
        get
        {
            return pnlEmp.Visible;
        }
    }

    //End

    //Label Caption
    public string CaptionGrade
    {
        // Sets the text of the lblGrade caption label. The other Caption properties do the same
        // for their own labels.
        set
        {
            lblGrade.Text = value;
        }

        get
        {
            return lblGrade.Text;
        }
    }
    public string CaptionBranch
    {
        set
        {
            lblBranch.Text = value;
        }

        get
        {
            return lblBranch.Text;
        }
    }
    /// <summary>
    /// Writes to lblDepartment, whose id does not follow the Dept naming used by the other
    /// department members.
    /// </summary>
    public string CaptionDept
    {
        set
        {
            lblDepartment.Text = value;
        }

        get
        {
            return lblDepartment.Text;
        }
    }
    public string CaptionUnit
    {
        set
        {
            lblUnit.Text = value;
        }

        get
        {
            return lblUnit.Text;
        }
    }
    public string CaptionCategory
    {
        set
        {
            lblCategory.Text = value;
        }

        get
        {
            return lblCategory.Text;
        }
    }
    public string CaptionGroup
    {
        set
        {
            lblGroup.Text = value;
        }

        get
        {
            return lblGroup.Text;
        }
    }
    /// <summary>
    /// Setting this changes only the label text; HdnEmp, TxtEmp and the visibility of pnlEmp are
    /// left as they are.
    /// </summary>
    public string CaptionEmp
    {
        set
        {
            lblEmp.Text = value;
        }

        get
        {
            return lblEmp.Text;
        }
    }

    //End Label
}
