/*
 * Concrete user selection data module binding the base queries to UserSelectionKullanPDAL.
 */
using Dorlevel.DM.Common.UserManagement;
using Dorlevel.DAL.Core.UserManagement;
namespace Dorlevel.DM.Core.UserManagement
{
    public class UserSelectionKullanPDM : UserSelectionKullanPBaseDM<UserSelectionKullanPDAL>
    {
    }
}
