// Stand-in for Infragistics.Web.UI.EditorControls.SliderValueType (not served by any registry here):
// the value type this project's slider code reads.
namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>The type of the values a slider moves through.</summary>
    public enum SliderValueType
    {
        Double
    }
}
