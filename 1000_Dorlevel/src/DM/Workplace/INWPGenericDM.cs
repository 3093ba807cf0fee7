/*
 * Disposable contract to insert, update, get by record id and prepare a new DAL; INWPMasDM fixes
 * the type to TBLNWPMasBaseDAL and adds setting a record's path code.
 */
using System;

namespace Dorlevel.DM.Workplace
{
    public interface INWPGenericDM<gtDAL> : IDisposable
    {
        void Insert(gtDAL nwpDAL);
        void Update(gtDAL nwpDAL);

        gtDAL Get(int recordId);
        gtDAL PrepareNewDAL();
    }

    public interface INWPMasDM : INWPGenericDM<Dorlevel.DAL.Workplace.TBLNWPMasBaseDAL>
    {
        void SetPathCode(int recordId, string pathCode);
    }
}
