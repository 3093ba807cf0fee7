using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;

namespace Dorlevel.WEB.WebForms.Core.Common
{
    /// <summary>
    /// A local action a TS page or control offers, with the package render rules that decide
    /// whether it is shown; without a render list it is always shown.
    /// </summary>
    public class LocalActionData
    {
        public UIAction ActionData { get; set; }

        public List<POPRenderData> RenderList { get; set; }
    }
}
