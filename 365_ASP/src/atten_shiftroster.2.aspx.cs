using System.Web;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

partial class ShiftRoster : System.Web.UI.Page
{

    /// <summary>
    /// Control lblErr0.
    /// </summary>
    /// <remarks>
    /// <para>Auto-generated field.</para>
    /// <para>To modify move field declaration from designer file to code-behind file.</para>
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblErr0;

    /// <summary>
    /// Control pnlNote.
    /// </summary>
    /// <remarks>
    /// <para>Auto-generated field.</para>
    /// <para>To modify move field declaration from designer file to code-behind file.</para>
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel pnlNote;

    /// <summary>
    /// Control lblDateDisp.
    /// </summary>
    /// <remarks>
    /// <para>Auto-generated field.</para>
    /// <para>To modify move field declaration from designer file to code-behind file.</para>
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblDateDisp;

    /// <summary>
    /// Control lblShift.
    /// </summary>
    /// <remarks>
    /// <para>Auto-generated field.</para>
    /// <para>To modify move field declaration from designer file to code-behind file.</para>
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblShift;

    /// <summary>
    /// Control drpShifts.
    /// </summary>
    /// <remarks>
    /// <para>Auto-generated field.</para>
    /// <para>To modify move field declaration from designer file to code-behind file.</para>
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList drpShifts;

    /// <summary>
    /// Control lblShiftDetails.
    /// </summary>
    /// <remarks>
    /// <para>Auto-generated field.</para>
    /// <para>To modify move field declaration from designer file to code-behind file.</para>
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblShiftDetails;

    /// <summary>
    /// Control lblEmpDisp.
    /// </summary>
    /// <remarks>
    /// <para>Auto-generated field.</para>
    /// <para>To modify move field declaration from designer file to code-behind file.</para>
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblEmpDisp;
}
