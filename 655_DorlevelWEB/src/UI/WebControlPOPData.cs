/*
 * Mutable struct pairing a POP function with a web control and a property name.
 */
using Dorlevel.Core.UI;
using System.Web.UI;

namespace Dorlevel.WEB.UI
{
    public struct WebControlPOPData
    {
        public ControlBasedPOPFunction POPFunction;
        public Control WebControl;
        public string PropertyName;
    }
}
