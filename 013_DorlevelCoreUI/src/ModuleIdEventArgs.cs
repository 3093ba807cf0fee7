using System;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Argument of ModuleIdEvent, raised when a control asks for its module id.
    /// </summary>
    public class ModuleIdEventArgs : EventArgs
    {
        private int fModuleId;

        /// <summary>
        /// True once a handler has set ModuleId.
        /// </summary>
        public bool Handled { get; private set; }

        public int ModuleId
        {
            get { return fModuleId; }
            set { fModuleId = value; Handled = true; }
        }
    }
}
