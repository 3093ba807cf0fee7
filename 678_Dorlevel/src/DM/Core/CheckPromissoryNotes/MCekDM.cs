using System;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using System.Data.Common;
using System.Transactions;
using Dorlevel.Database.DAL;
using Dorlevel.BLL.Core.CheckPromissoryNotes;
using Dorlevel.DM.Core.Common;
using Dorlevel.BLL.Core;
using Dorlevel.Database;
using Dorlevel.IDM.Core.Common;
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// MCek data modülü
    /// </summary>
    public class MCekDM : CekSenBaseDM<MCekDAL>
    {
        /// <summary>
        /// Returns false on every call, overriding what the base would otherwise decide about a
        /// transaction scope for this module's work.
        /// </summary>
        protected override bool GetTransactionScopeRequired()
        {
            return false;
        }

        /// <summary>
        /// Callers of GetDMLWFType must cope with a null result for this module.
        /// </summary>
        protected override Type GetDMLWFType()
        {
            // Bu metod generated olmadığı için geçici olarak Export metodunda yapılan tip dönüştürme
            // hatasını çözmek için burada null döndürüldü.
            return null;
        }
    }
}
