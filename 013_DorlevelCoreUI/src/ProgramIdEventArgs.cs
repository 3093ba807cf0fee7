using System;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Argument of ProgramIdEvent, raised when a control asks for its program id.
    /// </summary>
    public class ProgramIdEventArgs : EventArgs
    {
    }
}
