using System;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Argument of IBusinessControlContainer.DrawDynamicControl.
    /// </summary>
    public class DrawDynamicControlArgs : EventArgs
    {
    }
}
