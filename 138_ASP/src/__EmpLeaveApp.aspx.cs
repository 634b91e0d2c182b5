/*
 * Declares the server controls of a leave application page as fields of EmpLeaveApp, grouped into
 * one block per leave type: PL, OL, SL, CO, LWP, L1, L2 and L3. Blocks from OL to L2 share one
 * order: a name label, a Disp label, labels for the current, applied, Ench_Adj and available
 * figures, an entry text box, closing and virtual labels, the virtual figure's table cell, and the
 * row holding the block. Each text box sits behind a virtual property whose setter moves the
 * page's matching TextChanged handler onto the control being assigned.
 */
using System;
using Microsoft.VisualBasic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SpineCommon;
using SpineUserSetup;

public partial class EmpLeaveApp : System.Web.UI.Page
{
    #region Properties
    /// <summary>
    /// Available PL figure, placed just before the PL entry box as the other blocks place their
    /// available labels.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblAvlbPL;

    /// <summary>
    /// Backing field for txtPL; read and written only through the property so the handler stays
    /// attached to the current control.
    /// </summary>
    private global::System.Web.UI.WebControls.TextBox _txtPL;

    protected virtual global::System.Web.UI.WebControls.TextBox txtPL
    {
        get { return _txtPL; }
        // The handler is built fresh on each call, yet -= still removes the earlier subscription
        // because delegates compare equal by method and target. Assigning the same box twice
        // therefore runs -= then +=, leaving exactly one subscription rather than two.
        set
        {
            EventHandler handler = new EventHandler(txtPL_TextChanged);
            // Detaching from the outgoing box first stops a replaced control from still raising
            // txtPL_TextChanged on this page.
            if (_txtPL != null) _txtPL.TextChanged -= handler;
            _txtPL = value;
            // A null value leaves the field null with nothing subscribed, and the getter then
            // returns null.
            if (_txtPL != null) _txtPL.TextChanged += handler;
        }
    }

    /// <summary>
    /// Closing and virtual PL figures follow the entry box, matching the order used in every later
    /// block.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblClosePL;

    protected global::System.Web.UI.WebControls.Label lblVirtualPL;

    /// <summary>
    /// Cell wrapping the virtual PL figure, kept separate from the label so the cell itself can be
    /// addressed.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirPL_col;

    /// <summary>
    /// Row containing the whole PL block.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow pl_row;

    /// <summary>
    /// The OL block labels its name with OL but its figures with Oth, so both spellings refer to
    /// the same leave type.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblOL;

    protected global::System.Web.UI.WebControls.Label lblLeavelDispOL;

    protected global::System.Web.UI.WebControls.Label lblCurOth;

    protected global::System.Web.UI.WebControls.Label lblAppOth;

    protected global::System.Web.UI.WebControls.Label lblEnch_AdjOth;

    protected global::System.Web.UI.WebControls.Label lblAvlbOth;

    private global::System.Web.UI.WebControls.TextBox _txtOL;

    /// <summary>
    /// Same setter pattern as txtPL, bound to txtOL_TextChanged.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.TextBox txtOL
    {
        get { return _txtOL; }
        set
        {
            EventHandler handler = new EventHandler(txtOL_TextChanged);
            if (_txtOL != null) _txtOL.TextChanged -= handler;
            _txtOL = value;
            if (_txtOL != null) _txtOL.TextChanged += handler;
        }
    }

    protected global::System.Web.UI.WebControls.Label lblCloseOth;

    /// <summary>
    /// Virutal is spelled this way in the field name; any markup or code referring to it must use
    /// the same spelling.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblVirutalOTH;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirOTH_col;

    /// <summary>
    /// Row containing the whole OL block.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow ol_row;

    protected global::System.Web.UI.WebControls.Label lblSL;

    protected global::System.Web.UI.WebControls.Label lblLeavelDispSL;

    protected global::System.Web.UI.WebControls.Label lblCurSL;

    protected global::System.Web.UI.WebControls.Label lblAppSL;

    protected global::System.Web.UI.WebControls.Label lblEnch_AdjSL;

    protected global::System.Web.UI.WebControls.Label lblAvlbSL;

    private global::System.Web.UI.WebControls.TextBox _txtSL;

    /// <summary>
    /// Same setter pattern as txtPL, bound to txtSL_TextChanged.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.TextBox txtSL
    {
        get { return _txtSL; }
        set
        {
            EventHandler handler = new EventHandler(txtSL_TextChanged);
            if (_txtSL != null) _txtSL.TextChanged -= handler;
            _txtSL = value;
            if (_txtSL != null) _txtSL.TextChanged += handler;
        }
    }

    protected global::System.Web.UI.WebControls.Label lblCloseSL;

    protected global::System.Web.UI.WebControls.Label lblVirtualSL;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirSL_col;

    /// <summary>
    /// Row containing the whole SL block.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow sl_row;

    protected global::System.Web.UI.WebControls.Label lblCO;

    protected global::System.Web.UI.WebControls.Label lblLeavelDispCO;

    protected global::System.Web.UI.WebControls.Label lblCurCO;

    protected global::System.Web.UI.WebControls.Label lblAppCO;

    protected global::System.Web.UI.WebControls.Label lblEnch_AdjCO;

    protected global::System.Web.UI.WebControls.Label lblAvlbCO;

    private global::System.Web.UI.WebControls.TextBox _txtCO;

    /// <summary>
    /// Same setter pattern as txtPL, bound to txtCO_TextChanged.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.TextBox txtCO
    {
        get { return _txtCO; }
        set
        {
            EventHandler handler = new EventHandler(txtCO_TextChanged);
            if (_txtCO != null) _txtCO.TextChanged -= handler;
            _txtCO = value;
            if (_txtCO != null) _txtCO.TextChanged += handler;
        }
    }

    protected global::System.Web.UI.WebControls.Label lblCloseCO;

    protected global::System.Web.UI.WebControls.Label lblVirtualCO;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirCO_col;

    /// <summary>
    /// Row containing the whole CO block.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow co_row;

    /// <summary>
    /// In the LWP block, Label1, Label8, Label9 and Label12 stand where other blocks have their
    /// current, applied, available and closing labels.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblLwp;

    protected global::System.Web.UI.WebControls.Label lblLeavelDispLwp;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::System.Web.UI.WebControls.Label Label8;

    protected global::System.Web.UI.WebControls.Label lblEnch_AdjLWP;

    protected global::System.Web.UI.WebControls.Label Label9;

    private global::System.Web.UI.WebControls.TextBox _txtLWP;

    /// <summary>
    /// Same setter pattern as txtPL, bound to txtLWP_TextChanged.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.TextBox txtLWP
    {
        get { return _txtLWP; }
        set
        {
            EventHandler handler = new EventHandler(txtLWP_TextChanged);
            if (_txtLWP != null) _txtLWP.TextChanged -= handler;
            _txtLWP = value;
            if (_txtLWP != null) _txtLWP.TextChanged += handler;
        }
    }

    protected global::System.Web.UI.WebControls.Label Label12;

    protected global::System.Web.UI.WebControls.Label lblVirtualLWP;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirLWP_col;

    /// <summary>
    /// Row containing the whole LWP block.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow lwp_row;

    protected global::System.Web.UI.WebControls.Label lblL1;

    protected global::System.Web.UI.WebControls.Label lblLeavelDispL1;

    protected global::System.Web.UI.WebControls.Label lblCurL1;

    protected global::System.Web.UI.WebControls.Label lblAppL1;

    protected global::System.Web.UI.WebControls.Label lblEnch_AdjL1;

    protected global::System.Web.UI.WebControls.Label lblAvlbL1;

    private global::System.Web.UI.WebControls.TextBox _txtL1;

    /// <summary>
    /// Same setter pattern as txtPL, bound to txtL1_TextChanged.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.TextBox txtL1
    {
        get { return _txtL1; }
        set
        {
            EventHandler handler = new EventHandler(txtL1_TextChanged);
            if (_txtL1 != null) _txtL1.TextChanged -= handler;
            _txtL1 = value;
            if (_txtL1 != null) _txtL1.TextChanged += handler;
        }
    }

    protected global::System.Web.UI.WebControls.Label lblCloseL1;

    protected global::System.Web.UI.WebControls.Label lblVirtualL1;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirL1_col;

    /// <summary>
    /// Row containing the whole L1 block, named with an upper-case L like L2_row.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow L1_row;

    protected global::System.Web.UI.WebControls.Label lblL2;

    protected global::System.Web.UI.WebControls.Label lblLeavelDispL2;

    protected global::System.Web.UI.WebControls.Label lblCurL2;

    protected global::System.Web.UI.WebControls.Label lblAppL2;

    protected global::System.Web.UI.WebControls.Label lblEnch_AdjL2;

    protected global::System.Web.UI.WebControls.Label lblAvlbL2;

    private global::System.Web.UI.WebControls.TextBox _txtL2;

    /// <summary>
    /// Same setter pattern as txtPL, bound to txtL2_TextChanged.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.TextBox txtL2
    {
        get { return _txtL2; }
        set
        {
            EventHandler handler = new EventHandler(txtL2_TextChanged);
            if (_txtL2 != null) _txtL2.TextChanged -= handler;
            _txtL2 = value;
            if (_txtL2 != null) _txtL2.TextChanged += handler;
        }
    }

    protected global::System.Web.UI.WebControls.Label lblCloseL2;

    protected global::System.Web.UI.WebControls.Label lblVirtualL2;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell VirL2_col;

    protected global::System.Web.UI.HtmlControls.HtmlTableRow L2_row;

    /// <summary>
    /// The L3 block declares its name, Disp, current and applied labels here, in the same order as
    /// the earlier blocks.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblL3;

    protected global::System.Web.UI.WebControls.Label lblLeavelDispL3;

    protected global::System.Web.UI.WebControls.Label lblCurL3;

    /// <summary>
    /// Applied L3 figure, the last control field declared in the class.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblAppL3;

    #endregion
}
