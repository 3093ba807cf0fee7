/*
 * Concrete data manager for DizaynGenelDAL that requires no transaction scope and returns null
 * from GetDMLWFType.
 */
using System;
using Dorlevel.DAL.Core.Design;

namespace Dorlevel.DM.Core.Design
{
    public class DizaynGenelDM : TblDizaynGenelDM<DizaynGenelDAL>
    {
        protected override bool GetTransactionScopeRequired()
        {
            return false;
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }
    }
}
