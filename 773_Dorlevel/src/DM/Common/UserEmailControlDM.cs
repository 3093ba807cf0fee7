/*
 * Declares a data manager with no members of its own beyond NECOBasicDM.
 */
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Common
{
    public class UserEmailControlDM : NECOBasicDM
    {
    }
}
