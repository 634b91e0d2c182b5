// Written for the build (modB2): BridaFen.EmpInfoEdit was not shipped; only the members the module libraries call
// (059_BridaFen HomePageComp.UpdateControlMast). The pages call more members of it; those are not written here.
using System;

namespace BridaFen
{
    public partial class EmpInfoEdit
    {
        private readonly string mProvider = "";

        public EmpInfoEdit(string pProvider)
        {
            mProvider = pProvider;
        }

        /// <summary>
        /// The display name of an employee flag field (ControlMast module 17) in the form it is saved in ControlMast:
        /// the name as typed, without surrounding blanks. (The grids read it back through GetMasterFieldDisplayLebel.)
        /// </summary>
        public string GetMasterFieldSaveLebel(string pDisplayName)
        {
            return Convert.ToString(pDisplayName).Trim();
        }
    }
}
