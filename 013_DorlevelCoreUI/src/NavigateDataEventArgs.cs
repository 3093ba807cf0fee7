using System;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Passed to the editors while a page collects the data and behaviour it navigates with
    /// (IAsyncNavigate, ICollectContentData, ICollectBehaviourData).
    /// </summary>
    public class NavigateDataEventArgs : EventArgs
    {
    }
}
