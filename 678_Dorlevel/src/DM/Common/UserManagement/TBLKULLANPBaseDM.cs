using System;
using System.Data.SqlClient;
using Dorlevel.Database;
using Dorlevel.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;
using Dorlevel.Workflow;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.DAL.Common.UserManagement;

namespace Dorlevel.DM.Common.UserManagement
{
    /// <summary>
    /// Dorlevel userların oluşturulması ve tüm kullanıcı ile ilgili kıstaların oluşturulmasını belirleyen ana sınıftır.
    /// </summary>
    public abstract partial class TBLKULLANPBaseDM<T> : NECODMRoot<T>, ICodeIdOperation
         where T : TBLKULLANPBaseDAL
    {
        #region Code Value

        /// <summary>
        /// The code value must be numeric. Convert.ToInt32 throws on non-numeric text and turns
        /// null into 0 before ControlUser sees it.
        /// </summary>
        public bool CheckCodeIdValue(string codeValue)
        {
            return ControlUser(Convert.ToInt32(codeValue));
        }       

        /// <summary>
        /// True when the logged-on branch has a user with this number.
        /// </summary>
        protected bool ControlUser(int userNo)
        {
            return !fillByPKValues(LogonDetail.currentLogonDetail.PackageSegmentValue, userNo).IsEmpty;
        }

        #endregion

    }
}
