/*
 * Declares the constants and fields of the TEEntry page, with no methods. Integer positions are
 * named for three groups: an expense summary set, a G3-prefixed set and a ConIO-prefixed set. The
 * fields refer to an expense entry object, a workflow rules object, text boxes, labels and a SQL
 * data source, which the page's methods share.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using SpineCommon;
using transec = Microsoft.VisualBasic.Strings;
using SpineWorkFlow;
using BridaFen;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RenlaFen;
public partial class TEEntry : Page
{
    /// <summary>
    /// Values 0 to 9 are consecutive and cAllowAddAmt takes 11, so no constant in this group names
    /// position 10.
    /// </summary>
    private const int cExpenseName = 0;
    private const int cTotal = 1;
    private const int cRate = 2;
    private const int cUnit = 3;
    private const int cDailyAmt = 4;
    private const int cMonthlyAmt = 5;
    private const int cYearlyAmt = 6;
    private const int cDayInstance = 7;
    private const int cMonthInstance = 8;
    private const int cYearInstance = 9;
    private const int cAllowAddAmt = 11;


    /// <summary>
    /// The G3 set uses every value from 0 to 20 exactly once, and GridJobIdColumn is part of it at
    /// 14 even without the prefix. Inserting a position means shifting every later value.
    /// </summary>
    private const int cG3Chk = 0;
    private const int cG3Edit = 1;
    private const int cG3ExpenseID = 2;
    private const int cG3IsLock = 3;
    private const int cG3ExpenseName = 4;    
    private const int cG3CurrencyType = 5;
    private const int cG3Rate = 6;
    private const int cG3SerialNo = 7;
    private const int cG3VouchNo = 8;
    private const int cG3ExpenseDt = 9;
    private const int cG3ClaimedAmt = 10;
    private const int cG3ApproveAmt = 11;
    private const int cG3DisApproveAmt = 12;
    private const int cG3LockRemark = 13;
    private const int GridJobIdColumn = 14;
    private const int cG3InvoicNo = 15;
    private const int cG3CurrencyId = 16;
    private const int cG3ConvRate = 17;
    private const int cG3FinalConvAmt = 18;
    private const int cg3TravelTypeId = 19;
    private const int cg3CityTypeID = 20;

    /// <summary>
    /// ASP.NET creates a new Page instance for each request, so these objects and the control
    /// fields below keep nothing across postbacks unless they are assigned again.
    /// </summary>
    private RenlaFen.ExpenseEntry objExp;
    private SpineWorkFlow.WorkFlowRules objWorkflow;

    private TextBox vtxtClaimedAmt, vtxtApproveAmt, vtxtDisApproveAmt,
                    vtxtTotClaimedAmt, vtxtTotApproveAmt, vtxtTotDisApproveAmt, vtxtRemark;
    private Label vlblClaimedAmt, vlblDisApproveAmt, vlblConvRate,
                  vlblRemark, vlblTotClaimedAmt, vlblTotApproveAmt, vlblTotDisApproveAmt, vlblExpConvFinalAmt,
                  vlblExpConvApprovedAmt, vlblExpConvRejectedAmt, vlblTotExpConvFinalAmt,
                  vlblTotExpConvApproveAmt, vlblTotExpConvRejectedAmt, vlblExpConvFinalApprAmt, vlblTotExpConvFinalApprAmt, lblProjectId;

    private SqlDataSource mSDS;


    /// <summary>
    /// Show Daily 
    /// </summary>
    private const int ConIODt = 3;
    private const int ConIOEntryTime = 4;
    private const int ConIO = 5;
    private const int ConIOSwipDt = 8;
    private const int ConIOEntryDtTime = 9;

    /// <summary>
    /// This group takes 0, 1, 2, 6 and 7, so with the five ConIO constants above it fills 0 through
    /// 9 without overlap.
    /// </summary>
    private const int ConIOemp_code = 0;
    private const int ConIOemp_name = 1;
    private const int ConIOemp_t_code = 2;
    private const int ConIOUserIPAdd = 6;
    private const int ConIOUserMacName = 7;
}
