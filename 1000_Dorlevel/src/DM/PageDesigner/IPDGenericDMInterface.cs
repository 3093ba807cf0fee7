/*
 * Disposable contract for a DAL type: insert, update, delete, get by key values, and prepare a new
 * one.
 */
using System;

namespace Dorlevel.DM.PageDesigner
{
    public interface IPDGenericDMInterface<gtDAL> : IDisposable
    {
        void Insert(gtDAL pdDAL);
        void Update(gtDAL pdDAL);
        void Delete(gtDAL pdDAL);

        gtDAL Get(params object[] PKValues);
        gtDAL PrepareNewDAL();
    }
}
