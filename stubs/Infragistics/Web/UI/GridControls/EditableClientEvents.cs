// Stand-in for Infragistics.Web.UI.GridControls.EditableClientEvents (not served by any registry
// here): the base of the grid behaviors' client-event holders.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>
    /// Client events of a grid behavior. The first four event IDs (1-4) belong to this base; the
    /// subclasses' events follow from ID 5. Their handlers are run by the grid's browser script, which
    /// names them, so the slots are reserved here unnamed.
    /// </summary>
    public class EditableClientEvents : ClientEventsBase
    {
        private const int NumberOfPropertiesLocal = 4;

        protected const int NumberOfProperties = NumberOfPropertiesLocal + 1;

        public EditableClientEvents(WebDataGrid owner, bool trackViewState)
            : base(owner, trackViewState)
        {
            AddNames(new string[NumberOfPropertiesLocal]);
        }
    }
}
