using System;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Argument of IBusinessControlContainer.DrawDynamicControl.
    /// </summary>
    public class DrawDynamicControlArgs : EventArgs
    {
        public NECOPOPForInput POPObject { get; set; }
        public string WebComponentUIKey { get; set; }
        /// <summary>
        /// Whether the control is drawn visible; false unless set.
        /// </summary>
        public bool Visible { get; set; }
    }
}
