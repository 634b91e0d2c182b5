/*
 * Builds part of the candidate form's control tree in code rather than markup: a two-view
 * MultiView, a hidden photo-upload dialog made of two nested panels, and a set of hidden fields.
 * Each builder creates controls with fixed IDs, stores them in the protected fields so the rest of
 * the page class can read and write them, and adds them to a parent or container the caller
 * supplies. Button clicks and hidden-field value changes go to handlers on this same page class,
 * so these controls must be in the tree before postback events are raised for those handlers to
 * run.
 */
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using CyleZa;
using System.Web.Script.Serialization;
public partial class CandidateMasterfrm : System.Web.UI.Page
{
    public string errmsg = string.Empty;

    /// <summary>
    /// Each of these fields is assigned only by the Build methods below and stays null until its
    /// builder has run.
    /// </summary>
    protected MultiView MultiView1;
    protected Panel pnlUploadPhotoBackground;
    protected Panel pnlUploadPhoto;
    protected Label lblErrMsgPhoto;
    protected Label labelPhoto;
    protected FileUpload FileUploadPhoto;
    protected Button btnUploadPhoto;
    protected Button btnCancel;
    protected HiddenField hdnPhoto;
    protected HiddenField hdnPhotoEdit;
    protected HiddenField hdnCandidateID;
    /// <summary>
    /// BuildCandidateFields creates these flag fields empty; nothing here assigns their Value.
    /// </summary>
    protected HiddenField hdnIsMobileMandatory;
    protected HiddenField hdnIsEmailMandatory;
    protected HiddenField hdnIsAddressMandatory;
    protected HiddenField hdnIsCityMandatory;
    protected HiddenField hdnIsPincodeMandatory;
    protected HiddenField hdnIsCanDoc1Mandatory;
    protected HiddenField hdnIsCanDoc2Mandatory;
    protected HiddenField hdnIsCanDoc3Mandatory;
    protected HiddenField hdnIsCanDoc4Mandatory;
    protected HiddenField hdnIsCanDoc5Mandatory;
    protected HiddenField hdnOrgName;
    protected HiddenField txtHFld;
    protected HiddenField hdnRelativeEmp;
    protected HiddenField hdnVacancyCode;

    /// <summary>
    /// Overwrites any earlier MultiView1 reference. view1 becomes index 0 and is shown first, and
    /// view2 becomes index 1.
    /// </summary>
    private MultiView BuildMultiView1(View view1, View view2)
    {
        MultiView1 = new MultiView();
        MultiView1.ID = "MultiView1";
        MultiView1.ActiveViewIndex = 0;
        MultiView1.Views.Add(view1);
        MultiView1.Views.Add(view2);
        return MultiView1;
    }

    /// <summary>
    /// Sets only the ID. On postback the ID is what lets the posted Value be restored into the
    /// recreated field.
    /// </summary>
    private static HiddenField NewHiddenField(string id)
    {
        HiddenField field = new HiddenField();
        field.ID = id;
        return field;
    }

    private Panel BuildUploadPhotoPanel()
    {
        // The error label starts with no text; its message is filled in elsewhere.
        lblErrMsgPhoto = new Label();
        lblErrMsgPhoto.ID = "lblErrMsgPhoto";

        labelPhoto = new Label();
        labelPhoto.ID = "labelPhoto";
        labelPhoto.Text = "Select Photo to Upload ";

        FileUploadPhoto = new FileUpload();
        FileUploadPhoto.ID = "FileUploadPhoto";

        btnUploadPhoto = new Button();
        btnUploadPhoto.ID = "btnUploadPhoto";
        btnUploadPhoto.Text = "Upload";
        btnUploadPhoto.Click += btnUploadPhoto_Click;

        btnCancel = new Button();
        btnCancel.ID = "btnCancel";
        btnCancel.Text = "Cancel";
        btnCancel.Click += btnCancel_Click;

        pnlUploadPhoto = new Panel();
        pnlUploadPhoto.ID = "pnlUploadPhoto";
        pnlUploadPhoto.CssClass = "EmpMastInfoUploadPhotoPnl";
        pnlUploadPhoto.Visible = false;
        // The literal fragments lay out a table: the error label spans both columns, then the
        // label sits beside the file picker, then both buttons share the second column.
        pnlUploadPhoto.Controls.Add(new LiteralControl("<table><tr><td colspan=\"2\">"));
        pnlUploadPhoto.Controls.Add(lblErrMsgPhoto);
        pnlUploadPhoto.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        pnlUploadPhoto.Controls.Add(labelPhoto);
        pnlUploadPhoto.Controls.Add(new LiteralControl("</td><td>"));
        pnlUploadPhoto.Controls.Add(FileUploadPhoto);
        pnlUploadPhoto.Controls.Add(new LiteralControl("</td></tr><tr><td></td><td>"));
        pnlUploadPhoto.Controls.Add(btnUploadPhoto);
        pnlUploadPhoto.Controls.Add(new LiteralControl(" "));
        pnlUploadPhoto.Controls.Add(btnCancel);
        pnlUploadPhoto.Controls.Add(new LiteralControl("</td></tr></table>"));

        // The background panel wraps the dialog panel, and both start hidden. A child renders only
        // when its parent is visible, so showing the dialog needs both Visible flags set to true.
        pnlUploadPhotoBackground = new Panel();
        pnlUploadPhotoBackground.ID = "pnlUploadPhotoBackground";
        pnlUploadPhotoBackground.CssClass = "EmpMastInfoUploadPhotoPnlBack";
        pnlUploadPhotoBackground.Visible = false;
        pnlUploadPhotoBackground.Controls.Add(pnlUploadPhoto);
        return pnlUploadPhotoBackground;
    }

    private void BuildCandidateFields(Control parent)
    {
        // Emits closing tags first. This closes a table whose opening markup must already be in
        // parent, so the photo panel and hidden fields come after that table.
        parent.Controls.Add(new LiteralControl("</td></tr></table>"));
        parent.Controls.Add(BuildUploadPhotoPanel());

        // The hidden fields are added in a fixed order with fixed IDs. Adding them twice to the
        // same naming container would give duplicate IDs.
        hdnPhoto = NewHiddenField("hdnPhoto");
        parent.Controls.Add(hdnPhoto);
        hdnPhotoEdit = NewHiddenField("hdnPhotoEdit");
        parent.Controls.Add(hdnPhotoEdit);
        hdnCandidateID = NewHiddenField("hdnCandidateID");
        parent.Controls.Add(hdnCandidateID);
        hdnIsMobileMandatory = NewHiddenField("hdnIsMobileMandatory");
        parent.Controls.Add(hdnIsMobileMandatory);
        hdnIsEmailMandatory = NewHiddenField("hdnIsEmailMandatory");
        parent.Controls.Add(hdnIsEmailMandatory);
        hdnIsAddressMandatory = NewHiddenField("hdnIsAddressMandatory");
        parent.Controls.Add(hdnIsAddressMandatory);
        hdnIsCityMandatory = NewHiddenField("hdnIsCityMandatory");
        parent.Controls.Add(hdnIsCityMandatory);
        hdnIsPincodeMandatory = NewHiddenField("hdnIsPincodeMandatory");
        parent.Controls.Add(hdnIsPincodeMandatory);
        hdnIsCanDoc1Mandatory = NewHiddenField("hdnIsCanDoc1Mandatory");
        parent.Controls.Add(hdnIsCanDoc1Mandatory);
        hdnIsCanDoc2Mandatory = NewHiddenField("hdnIsCanDoc2Mandatory");
        parent.Controls.Add(hdnIsCanDoc2Mandatory);
        hdnIsCanDoc3Mandatory = NewHiddenField("hdnIsCanDoc3Mandatory");
        parent.Controls.Add(hdnIsCanDoc3Mandatory);
        hdnIsCanDoc4Mandatory = NewHiddenField("hdnIsCanDoc4Mandatory");
        parent.Controls.Add(hdnIsCanDoc4Mandatory);
        hdnIsCanDoc5Mandatory = NewHiddenField("hdnIsCanDoc5Mandatory");
        parent.Controls.Add(hdnIsCanDoc5Mandatory);
    }

    private void BuildLookupFields(Control container)
    {
        hdnOrgName = NewHiddenField("hdnOrgName");
        // ValueChanged is raised on postback when the posted value differs from the one last
        // rendered. Setting one of these fields on the client therefore triggers its server
        // handler.
        hdnOrgName.ValueChanged += hdnOrgName_ValueChanged;
        container.Controls.Add(hdnOrgName);

        // Unlike the other three lookup fields, txtHFld has no change handler attached.
        txtHFld = NewHiddenField("txtHFld");
        container.Controls.Add(txtHFld);

        hdnRelativeEmp = NewHiddenField("hdnRelativeEmp");
        hdnRelativeEmp.ValueChanged += hdnRelativeEmp_ValueChanged;
        container.Controls.Add(hdnRelativeEmp);

        hdnVacancyCode = NewHiddenField("hdnVacancyCode");
        hdnVacancyCode.ValueChanged += hdnVacancyCode_ValueChanged;
        container.Controls.Add(hdnVacancyCode);
    }
}
