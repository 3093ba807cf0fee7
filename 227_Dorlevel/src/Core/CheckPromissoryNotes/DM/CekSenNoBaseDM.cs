using System;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.Core.CheckPromissoryNotes.DM
{
    /// <summary>
    /// Sýnýfýn amacý, seri no iþlemlerini yapmaktýr.
    /// </summary>
    public abstract class TblCekSenNoBaseDM<gtDAL> : Dorlevel.Database.DAL.NECODMRoot<gtDAL>
        where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.TblCekSenNoBaseDAL
    {
        /// <summary>
        /// Serial number records use no workflow type.
        /// </summary>
        protected override System.Type GetDMLWFType()
        {
            return null;
        }

        /// <summary>
        /// Returns false, so this DM opens no transaction scope of its own for serial number
        /// updates.
        /// </summary>
        protected override bool GetTransactionScopeRequired()
        {
            return false;
        }
    }

    public abstract class CekSenNoBaseDM<gtDAL> : TblCekSenNoBaseDM<gtDAL>
        where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.CekSenNoBaseDAL
    {
        /// <summary>
        /// Reads the numbering row of the logon branch (the table is keyed by branch). It holds the
        /// next item, received-slip and issued-slip numbers to hand out.
        /// </summary>
        public gtDAL GetLastItemNoDAL()
        {
            return fillByPKValues(Convert.ToInt32(Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue));
        }
    }
}
