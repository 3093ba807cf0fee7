/*
 * Closes the generic REHKULLANPBaseDM over RehKullanPDAL, giving a non-generic data module with
 * nothing added.
 */
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.DM.Common;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.DAL.Core;
using Dorlevel.Core;
using Dorlevel.DM.Common.UserManagement;

namespace Dorlevel.DM.Core.UserManagement
{
    public class RehKullanPDM : REHKULLANPBaseDM<RehKullanPDAL> { }
}
