namespace AlreRex.Models
{
    /// <summary>
    /// Menu ids (UA_MenuInfo.MenuId) that MenuWelvoVoter checks by name.
    /// </summary>
    public static class Menus
    {
        /// <summary>
        /// The employee-wise reimbursement page: the reimbursement menus run 52 (grade-wise),
        /// 54 (utilities), 55 (report), and this page is the one between them.
        /// </summary>
        public const int Reimbursement = 53;
    }
}
