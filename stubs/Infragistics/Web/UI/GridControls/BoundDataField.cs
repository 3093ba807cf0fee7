// Stand-in for Infragistics.Web.UI.GridControls.BoundDataField (not served by any registry here): a
// grid column bound to a data field, with only the members this project's code calls.
namespace Infragistics.Web.UI.GridControls
{
    /// <summary>A column that shows one field of each data item.</summary>
    public class BoundDataField : ControlDataField
    {
        /// <summary>The name of the data field the column shows.</summary>
        public string DataFieldName { get; set; }
    }
}
