// Written for the build (HRUserSetup was not shipped): the tax settings object; its callers only create it.
using System;
using SpineDBCommon.Interface;

namespace HRUserSetup
{
    public class TaxSetUp
    {
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public TaxSetUp(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
    }
}
