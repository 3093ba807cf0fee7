using System.ComponentModel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Web.UI;

namespace Dorlevel.WEB.UI.Container
{
    /// <summary>
    /// Panel to group components and suppress inner controls for ComponentFinder.AllInnerComponents
    /// </summary>
    [RCDesc(0,"Suppress inner (child) controls for recursive control collection to prepare list")]
    [System.Web.UI.ToolboxData("<{0}:SuppressControlsPanel runat=server></{0}:SuppressControlsPanel>")]
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class SuppressControlsPanel : System.Web.UI.WebControls.Panel, ISuppressControls
    {
        /// <summary>
        /// Defaults to true, so the panel keeps its children out of recursive control collection
        /// unless Suppress is set to false.
        /// </summary>
        bool fSuppress = true;
        /// <summary>
        /// Indicates whether inner controls will be finded 
        /// </summary>
        [Browsable(true)]
        [DorlevelCategory]
        [Description("Supress inner controls for recursive control collection")]
        [DefaultValue(true)]
        public bool Suppress
        {
            get
            {
                return fSuppress;
            }
            set
            {
                fSuppress = value;
            }
        }
    }
}
