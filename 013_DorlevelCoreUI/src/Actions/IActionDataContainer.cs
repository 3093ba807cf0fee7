/*
 * Contract for getting a container's action data, keyed by string name.
 */
using System.Collections.Generic;

namespace Dorlevel.Core.UI.Actions
{
    public interface IActionDataContainer
    {
        Dictionary<string, UIActionData> GetActionsData(IBusinessControlContainer cc);
    }
}
