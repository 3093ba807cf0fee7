namespace Dorlevel.WEB.UI.Params.Common
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using Dorlevel.Core.Collections;
    using Dorlevel.Core.Data;
    using Dorlevel.Core.Language;
    using Dorlevel.Core.RCForms;
    using Dorlevel.Core.UI;
    using Dorlevel.Data;
    using Dorlevel.Data.Params;
    using Dorlevel.Data.Params.DAL;
    using Dorlevel.Data.UIPOP;
    using Dorlevel.POPS.Common;
    using Dorlevel.POPS.Params;
    using Dorlevel.UI.Common;
    using Dorlevel.UI.RC;
    using Dorlevel.UIService.Common;
    using Dorlevel.UIService.Params.Common;
    using Dorlevel.UIService.Params.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Control;

    using SIParameter = Dorlevel.POPS.Params.SIParameter;
    using ParamStatus = Dorlevel.Data.Params.DAL.ParamStatus;

    /// <summary>
    /// Two layout choices for a parameter editor: Vertical or Horizontal.
    /// </summary>
    public enum ParamEditorLayout { Vertical, Horizontal }

    /// <summary>
    /// A value type, so assigning it copies both strings' references, and a change to one copy does
    /// not show in another.
    /// </summary>
    public struct ParamOption
    {
        public string POPKey;
        public string PopCaption;
    }
}
