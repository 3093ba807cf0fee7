/*
 * Declares two empty data-manager classes over one DAL type, and the second inherits everything
 * from the first unchanged.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Resource.Common;

namespace Dorlevel.Core.Customer
{
    public class TBLOZELKOD1DM : WFDM<TBLOZELKOD1DAL>
    {
    }

    public class OZELKOD1DM : TBLOZELKOD1DM
    {
    }
}
