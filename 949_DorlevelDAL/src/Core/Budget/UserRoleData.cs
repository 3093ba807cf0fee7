/*
 * Serializable pair of a short user number and a BudgetUserRole, each stored by key in
 * NECOSerializableData, with UserId short like KULLANICI_NO in TblButceRolTraDAL.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    public class UserRoleData : NECOSerializableData
    {
        public short UserId
        {
            get { return GetValue<short>("UserId"); }
            set { SetValue<short>("UserId", value); }
        }

        public BudgetUserRole UserRole
        {
            get { return GetValue<BudgetUserRole>("UserRole"); }
            set { SetValue<BudgetUserRole>("UserRole", value); }
        }
    }
}
