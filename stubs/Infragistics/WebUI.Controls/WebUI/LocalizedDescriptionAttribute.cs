// Stand-in for the LocalizedDescription attribute of the Infragistics.WebUI controls (Infragistics NetAdvantage
// web controls, not served by any registry here): only what this project's Infragistics parts carry. A
// designer description named by a resource key; the key itself is the description.
using System;
using System.ComponentModel;

namespace Infragistics.WebUI
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key)
            : base(key)
        {
        }
    }
}
