/*
 * Small value types for parameter editors: a vertical or horizontal layout choice, and a pair
 * holding a POP key with its caption.
 */
namespace Dorlevel.WEB.UI.Params.Common
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using Dorlevel.Core.Data;
    using Dorlevel.Core.UI;
    using Dorlevel.Data;
    using Dorlevel.POPS.Common;
    using Dorlevel.POPS.Params;
    using Dorlevel.UIService.Common;
    using Dorlevel.WEB.UI.Common;


    public enum ParamEditorLayout { Vertical, Horizontal }

    public struct ParamOption
    {
        public string POPKey;
        public string PopCaption;
    }
}
