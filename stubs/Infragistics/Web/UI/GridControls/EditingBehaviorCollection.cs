// Stand-in for Infragistics.Web.UI.GridControls.EditingBehaviorCollection (not served by any registry
// here): the nested behaviors of the grid's editing behavior.
namespace Infragistics.Web.UI.GridControls
{
    /// <summary>The behaviors nested in <see cref="EditingCore"/>.</summary>
    public class EditingBehaviorCollection : GridBehaviorCollection
    {
        public EditingBehaviorCollection(EditingCore owner, WebDataGrid controlMain)
            : base(owner, controlMain)
        {
        }
    }
}
