using System.Web.UI;
using System.Web.UI.WebControls;

public partial class PinToStartMenus
{
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblNote;
    protected Label Label2;
    protected Label lblMenusCount;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Button btnApplyTop;
    protected TreeView TreeView1;
    protected Button btnApply;
    protected Label lblPopupMsg;
    protected Button btnOk;
    protected Button hiddenTargetControlForModalPopup;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
}
