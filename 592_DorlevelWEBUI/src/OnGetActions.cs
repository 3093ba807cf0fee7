using System.Collections.Generic;
using Dorlevel.Core.UI.Actions;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Asks a handler to add its actions to the list an ActionsBand shows.
    /// </summary>
    public delegate void OnGetActions(List<UIAction> actions);
}
