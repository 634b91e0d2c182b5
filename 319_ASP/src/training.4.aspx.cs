using System.Web.UI;

public partial class Training : System.Web.UI.Page
{
    #region ---------- TRAINING HEADER OBJECTS ------------

    #endregion

    #region Save Button events
    #endregion

    #region Update Button events
    #endregion

    #region " Delete Button Event"
    #endregion
}
