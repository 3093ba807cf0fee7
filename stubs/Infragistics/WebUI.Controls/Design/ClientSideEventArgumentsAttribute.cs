// Stand-in for Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute (Infragistics NetAdvantage web
// controls, not served by any registry here): only what this project calls. Names the arguments a client-side
// event function is called with, for designers.
using System;

namespace Infragistics.WebUI.Design
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ClientSideEventArgumentsAttribute : Attribute
    {
        public ClientSideEventArgumentsAttribute(string arguments)
        {
        }
    }
}
