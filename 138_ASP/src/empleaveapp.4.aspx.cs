/*
 * Declares the server-side control references used by the EmpLeaveApp page: a long run of
 * HiddenField properties, then Label controls, HTML table cells and a table row, almost all
 * exposed as protected virtual auto-properties. Those members have no logic of their own; they
 * only store and return the control reference assigned to them, and the page's other code reads
 * and writes values through the controls themselves. The one exception is txtCL, held in a private
 * backing field. Its setter moves the txtCL_TextChanged subscription from the control it held to
 * the newly assigned one, so the handler always follows whichever text box is current.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SpineAttendance;
using SpineCommon;



public partial class EmpLeaveApp : System.Web.UI.Page
{
    #region protectedMethodDeclaration

    /// <summary>
    /// A HiddenField's Value is posted back with the form, so each of these gives server code a
    /// value that also travels to and from the browser. Each property simply holds whatever control
    /// reference is assigned to it, and it is null until something assigns it.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnunqId
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnAltSandwichRule
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnLeaveSand
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnCOPlusHalfDay
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnCOAdjustmentHalfType1
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnCOAdjustmenttype1
    {
        get;
        set;
    }

    protected virtual global::System.Web.UI.WebControls.HiddenField hdnRestrictedMonthsForLeave
    {
        get;
        set;
    }

    protected virtual global::System.Web.UI.WebControls.HiddenField hdnCOBalanceCount
    {
        get;
        set;
    }

    protected virtual global::System.Web.UI.WebControls.HiddenField hdnAllQASMandatory
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnDisableforTypeHalfDayLeave
    {
        get;
        set;
    }

    protected virtual global::System.Web.UI.WebControls.HiddenField hdnEmpTCode
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnEmpGrade
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnCallFrom
    {
        get;
        set;
    }

    protected virtual global::System.Web.UI.WebControls.HiddenField hdnShowLeavedesc
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnCategoryType
    {
        get;
        set;
    }
    /// <summary>
    /// From here most hidden fields come in pairs: a base name and the same name with Days
    /// appended. They are declared exactly like the rest, and nothing in these declarations links
    /// the two members of a pair.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvPl
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvPlDays
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvCl
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvClDays
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvSl
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvSlDays
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvOl
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvOlDays
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvLwp
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvLwpDays
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvCo
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvCoDays
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvL1
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvL1Days
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvL2
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvL2Days
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvL3
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvL3Days
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvL4
    {
        get;
        set;
    }

    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvL4Days
    {
        get;
        set;
    }

    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvL5
    {
        get;
        set;
    }

    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvL5Days
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSlvRestrictPastDays
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnAppWithOutLvCat
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnForPeriod
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnForPeriodFromDate
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnForPeriodToDate
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnValidateonLvType
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnInstanceOnAttenPeriod
    {
        get;
        set;
    }

    protected virtual global::System.Web.UI.WebControls.HiddenField hdnSelectedCoAdjDate
    {
        get;
        set;
    }
    #region VLC

    /// <summary>
    /// The VLC region only groups these members for reading in the editor. Regions have no effect
    /// on the compiled class, so these properties behave the same as the ones outside it.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnShowVirtualBalforPL
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnMonthlyIncrVarforVirtualBal
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnLastProcessDate
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnIncrementValue
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnPeriodFromDate
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnPeriodToDate
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnLastWorkingDate
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnLeaveVirtualConsumedBalance_PL
    {
        get;
        set;
    }


    #endregion
    /// <summary>
    /// The hidden fields continue after the region in the same auto-property form. Being virtual,
    /// any of them can be overridden by a derived class.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnDeleteDoc
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnDeleteDocFile
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnWeeklyOffDays
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.HiddenField hdnHideLeaveBalance
    {
        get;
        set;
    }
    /// <summary>
    /// The members now switch from hidden fields to visible Label controls and HTML table elements.
    /// They are still bare auto-properties, so assigning one replaces the reference rather than
    /// changing any displayed text.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label Label7
    {
        get;
        set;
    }
    /// <summary>
    /// Typed as HtmlTableCell from the HtmlControls namespace rather than as a WebControls type.
    /// Code therefore works with it through the HTML control model, such as its Visible property or
    /// its attributes.
    /// </summary>
    protected virtual global::System.Web.UI.HtmlControls.HtmlTableCell Virtual_Header
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.Label lblCL
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.Label lbLeavelDispCL
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.Label lblCurCL
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.Label lblAppCL
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.Label lblEnch_AdjCL
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.Label lblAvlbCL
    {
        get;
        set;
    }

    /// <summary>
    /// Backing store for txtCL. Only the property's setter writes to it, and that is what keeps the
    /// event subscription in step with the stored reference.
    /// </summary>
    private global::System.Web.UI.WebControls.TextBox _txtCL;

    /// <summary>
    /// Unlike its neighbours, this property has explicit accessors so that assigning a text box
    /// also wires up its TextChanged event. Because the property is virtual, a derived class that
    /// overrides it replaces this wiring with its own.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.TextBox txtCL
    {
        // Returns the stored reference directly, so reading the property has no side effects and
        // never touches event wiring.
        get
        {
            return _txtCL;
        }
        set
        {
            // Detach from the previously held control before replacing it; otherwise the old text
            // box would keep calling txtCL_TextChanged after being swapped out. For example,
            // assigning control A and then control B leaves A with no subscription and B with
            // exactly one.
            if (_txtCL != null)
            {
                _txtCL.TextChanged -= txtCL_TextChanged;
            }
            // The field is updated between the two event steps, so the removal acts on the old
            // reference and the addition acts on the new one.
            _txtCL = value;
            // Attach only when the new value is non-null, since assigning null must clear the
            // field without subscribing anything. Re-assigning the same control first removes and
            // then re-adds the handler, so it still ends up subscribed exactly once rather than
            // twice.
            if (_txtCL != null)
            {
                _txtCL.TextChanged += txtCL_TextChanged;
            }
        }
    }

    /// <summary>
    /// Back to plain auto-properties; none of the labels after txtCL carry any event wiring.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblCloseCL
    {
        get;
        set;
    }

    protected virtual global::System.Web.UI.WebControls.Label lblVirtualCL
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.HtmlControls.HtmlTableCell VirCL_col
    {
        get;
        set;
    }
    /// <summary>
    /// Holding a reference to the row as well as to its individual cells lets code act on the whole
    /// row, for example through its Visible property, in one step.
    /// </summary>
    protected virtual global::System.Web.UI.HtmlControls.HtmlTableRow cl_row
    {
        get;
        set;
    }
    /// <summary>
    /// These labels follow the same naming pattern as the CL labels above. Among the members
    /// declared here, however, no TextBox with change wiring accompanies them.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblPL
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.Label lblLeavelDispPl
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.Label lblCurPL
    {
        get;
        set;
    }
    protected virtual global::System.Web.UI.WebControls.Label lblAppPL
    {
        get;
        set;
    }
    /// <summary>
    /// The last member of the region, declared like the other labels; it has no accessor logic and
    /// returns exactly what was assigned.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label lblEnch_AdjPL
    {
        get;
        set;
    }
    #endregion
}
