using System;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Argument of ModuleIdEvent, raised when a control asks for its module id.
    /// </summary>
    public class ModuleIdEventArgs : EventArgs
    {
    }
}
