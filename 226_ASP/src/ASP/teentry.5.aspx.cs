/*
 * Builds two controls for the expense entry page: a modal popup extender and a literal fragment
 * that closes a table. Each builder makes the page the control's template, passes the control to
 * __PageInspector_SetTraceData, and returns it; the popup builder also stores it in
 * ModalPopupExtender1.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using RenlaFen;
using SpineCommon;
using SpineWorkFlow;

namespace ASP {
public partial class expense_teentry_aspx : global::TEEntry, System.Web.IHttpHandler {
    private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopupExtender1() {
        var t = new AjaxControlToolkit.ModalPopupExtender();
        ModalPopupExtender1 = t;
        t.TemplateControl = this;
        // The stylesheet skin is applied before the properties below are set, so these explicit
        // values overwrite any skin values.
        t.ApplyStyleSheetSkin(this);
        t.ID = "ModalPopupExtender1";
        t.BackgroundCssClass = "modalBackground";
        t.BehaviorID = "programmaticModalPopupBehavior";
        t.TargetControlID = "hiddenTargetControlForModalPopup";
        t.PopupDragHandleControlID = "pnlMove";
        // The popup is moved again whenever the window is resized or scrolled.
        t.RepositionMode =
            AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
        t.PopupControlID = "pnlPopUp";
        this.__PageInspector_SetTraceData(new object[] { t, null, 187502, 446, false });
        return t;
    }
    
    private System.Web.UI.LiteralControl __BuildControl__control782() {
        var t = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        ");
        t.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { t, null, 187948, 82, true });
        return t;
    }
}
}
