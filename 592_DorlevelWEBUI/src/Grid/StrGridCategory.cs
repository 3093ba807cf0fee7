/*
 * Designer category attribute that passes the fixed name "Unbound" to DorlevelCategory.
 */
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Grid
{
    public class StrGridCategory : DorlevelCategory
    {
        public StrGridCategory():base("Unbound")
        {

        }
    }
}
