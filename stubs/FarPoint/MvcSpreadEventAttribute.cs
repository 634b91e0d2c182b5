// A stand-in for FarPoint Spread's FarPoint.Mvc.Spread.MvcSpreadEventAttribute (not the real product): only the members the project calls.
using System;

namespace FarPoint.Mvc.Spread
{
    /// <summary>Names the spreadsheet event (and the spreadsheet) an action handles.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class MvcSpreadEventAttribute : Attribute
    {
        public string EventName { get; private set; }
        public string SpreadId { get; private set; }

        public MvcSpreadEventAttribute(string eventName, string spreadId)
        {
            EventName = eventName;
            SpreadId = spreadId;
        }
    }
}
