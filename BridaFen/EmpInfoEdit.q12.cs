// Written for the build (q12): the member of BridaFen.EmpInfoEdit that the page setup page (031_part) calls.
using System;

namespace BridaFen
{
    public partial class EmpInfoEdit
    {
        /// <summary>
        /// The display name of an employee flag field (ControlMast module 17) as the grid shows it: the saved name
        /// (GetMasterFieldSaveLebel keeps it as typed, trimmed) without surrounding blanks.
        /// </summary>
        public string GetMasterFieldDisplayLebel(string pSavedName)
        {
            return Convert.ToString(pSavedName).Trim();
        }
    }
}
