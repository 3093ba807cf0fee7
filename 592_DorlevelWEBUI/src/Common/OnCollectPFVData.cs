using System.Collections.Generic;

namespace Dorlevel.WEB.UI.Common
{
    /// <summary>
    /// Asks a handler to add the steps a PageFlowViewer shows.
    /// </summary>
    public delegate void OnCollectPFVData(List<PFVData> data);
}
