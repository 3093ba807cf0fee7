// Stand-in for Infragistics.WebUI.WebNavBar.WebNavBar (Infragistics NetAdvantage web controls, not served by any
// registry here): only the members this project calls. The record navigation bar whose client-side event
// names (the project's WebNavBar.ClientSideEvents) live in the bar's own view state.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebNavBar
{
    public class WebNavBar : WebControl
    {
        /// <summary>The bar's state bag, shared with its ClientSideEvents.</summary>
        internal StateBag GetVS()
        {
            return ViewState;
        }
    }
}
