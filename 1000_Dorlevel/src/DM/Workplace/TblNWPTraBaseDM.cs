/*
 * Generic data manager for transaction tables that exposes its typed operations through the
 * non-generic INWPGenericDM interface. Each explicit interface member casts the base DAL to
 * gtNWPTraDAL, so passing a DAL of a different subclass raises InvalidCastException.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Workplace;
using Dorlevel.DAL.Common;


namespace Dorlevel.DM.Workplace
{
    public class TblNWPTraBaseDM<gtNWPTraDAL> : NECODMRoot<gtNWPTraDAL>, INWPTraDM, INWPGenericDM<TBLNWPTraBaseDAL>
       where gtNWPTraDAL : TBLNWPTraBaseDAL
    {
        private gtNWPTraDAL GetNWPTransaction(int recordId)
        {
            
            // recordId is passed as the single primary key value.
            return base.fillByPKValues(recordId);
        }

        void INWPGenericDM<TBLNWPTraBaseDAL>.Insert(TBLNWPTraBaseDAL nwpDAL)
        {
            // Enabled before the insert and left enabled for later inserts on this manager.
            AutoSelectIdentityValue = true;
            base.Insert((gtNWPTraDAL)nwpDAL);
            
        }

        void INWPGenericDM<TBLNWPTraBaseDAL>.Update(TBLNWPTraBaseDAL nwpDAL)
        {
            Update((gtNWPTraDAL)nwpDAL);
        }

        TBLNWPTraBaseDAL INWPGenericDM<TBLNWPTraBaseDAL>.Get(int recordId)
        {
            return GetNWPTransaction(recordId);
        }

        TBLNWPTraBaseDAL INWPGenericDM<TBLNWPTraBaseDAL>.PrepareNewDAL()
        {
            return PrepareNewDAL();
        }
    }
}
