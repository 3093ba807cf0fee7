using System;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Argument of ProgramIdEvent, raised when a control asks for its program id.
    /// </summary>
    public class ProgramIdEventArgs : EventArgs
    {
        private int fProgramId;

        /// <summary>
        /// True once a handler has set ProgramId.
        /// </summary>
        public bool Handled { get; private set; }

        public int ProgramId
        {
            get { return fProgramId; }
            set { fProgramId = value; Handled = true; }
        }
    }
}
