// Stand-in for Infragistics.Web.UI.GridControls.BaseGrid (not served by any registry here): the base
// of the web grids, with only the members this project's code calls.
using System.Web.Script.Serialization;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>A data-bound grid control.</summary>
    public abstract class BaseGrid : DataBoundControl
    {
        private static readonly JavaScriptSerializer _javaScriptSerializer = new JavaScriptSerializer();

        /// <summary>Writes the JSON the grid exchanges with the browser.</summary>
        public static JavaScriptSerializer JavaScriptSerializer
        {
            get { return _javaScriptSerializer; }
        }
    }
}
