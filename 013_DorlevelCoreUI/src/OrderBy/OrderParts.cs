/*
 * Serializable list of sort entries with no added members.
 */
using System.Collections.Generic;

namespace Dorlevel.Core.UI.OrderBy
{
    [System.Serializable]
    public sealed class OrderParts : List<OrderPart>
    {
    }
}
