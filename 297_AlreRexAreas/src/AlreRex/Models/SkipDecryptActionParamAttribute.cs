/*
 * Marks a controller or action so that DecryptActionParamAttribute leaves its query-string values
 * undecrypted.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Models
{
    [System.AttributeUsage(
        System.AttributeTargets.Class | System.AttributeTargets.Method,
        Inherited = false,
        AllowMultiple = false)]
    public class SkipDecryptActionParamAttribute: ActionFilterAttribute
    {

    }
}
