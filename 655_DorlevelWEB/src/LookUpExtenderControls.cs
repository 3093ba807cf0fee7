using System.Web.UI;

namespace Dorlevel.WEB
{
    /// <summary>
    /// The controls a lookup editor's extender adds beside it (RCWEBCoreLib.AddMultipleSelector):
    /// the hidden link that opens the selector and the selector user control itself.
    /// </summary>
    public class LookUpExtenderControls
    {
        public Control ContentControl { get; set; }

        public Control TriggerControl { get; set; }
    }
}
