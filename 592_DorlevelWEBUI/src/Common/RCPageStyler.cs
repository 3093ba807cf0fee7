/*
 * Infragistics page styler that sets the Office2007Silver style set from ~/RCResource/ and turns
 * on application styling by default.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Web.UI.Design;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.Core;
using System.Data.SqlClient;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;

namespace Dorlevel.WEB.UI.Common
{
    public class RCPageStyler : Infragistics.WebUI.Misc.WebPageStyler
    {
        /// <summary>
        /// Defaults set in the constructor are still overridable from markup or from code after
        /// construction.
        /// </summary>
        public RCPageStyler()
        {
            this.StyleSetName = "Office2007Silver";
            this.StyleSetPath = "~/RCResource/";
            this.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.True;
        }
    }
}
