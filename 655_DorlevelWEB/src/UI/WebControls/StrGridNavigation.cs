/*
 * Grid moves first, prior, next and last, stored as short values 0 to 3.
 */
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.UI.WebControls
{
    public enum StrGridNavigation : short
    {
        gnFirst = 0,
        gnPrior = 1,
        gnNext = 2,
        gnLast = 3
    }
}
