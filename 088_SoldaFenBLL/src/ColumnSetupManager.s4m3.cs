using System;
using System.Collections.Generic;
using SpineCommonLib;
using SoldaFen.BO;

namespace SoldaFen.BLL
{
    public partial class ColumnSetupManager
    {
        /// <summary>The saved column setups (only the statutory ones with IsStatutory); null when none or unreadable.</summary>
        public List<ColumnSetup> GetList(bool IsStatutory = false)
        {
            return GetList(null, IsStatutory);
        }

        /// <summary>The saved column setups of the given setup names (all with null); null when none or unreadable.</summary>
        public List<ColumnSetup> GetList(List<string> pSetupName, bool IsStatutory = false)
        {
            try
            {
                return objColumnSetupDB.GetList(pSetupName, IsStatutory);
            }
            catch (Exception ex)
            {
                SpineException.ExceptionLog("Cannot fetch Column Setup list.", ex, Type.GetType(MYNAMESPACE));
                return null;
            }
        }
    }
}
