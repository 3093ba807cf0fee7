/*
 * Gives B2BOrderStatusDAL a data manager by inheriting NECODMRoot, adding nothing.
 */
using Dorlevel.DAL.Core.B2B;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.B2B
{
    class B2BOrderStatusDM : NECODMRoot<B2BOrderStatusDAL>
    {
    }
}
