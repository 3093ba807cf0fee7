// Stand-in for Infragistics.Web.UI.Framework.CallbackObject (not served by any registry here): the
// asynchronous request a control answers, as this project's grid behaviors receive it.
using System.Collections.Generic;

namespace Infragistics.Web.UI.Framework
{
    /// <summary>One asynchronous callback: the action the browser sent.</summary>
    public class CallbackObject
    {
        internal CallbackObject(IDictionary<string, object> action)
        {
            Action = action;
        }

        internal IDictionary<string, object> Action { get; private set; }
    }
}
