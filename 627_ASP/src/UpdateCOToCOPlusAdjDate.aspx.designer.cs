// Control fields of the page, from the generated page class's __BuildControl methods (627_ASP/src/ASP/App_Web_updatecotocoplusadjdate.aspx.99bc4262.cs).
public partial class Leave_UpdateCOToCOPlusAdjDate {
}
