/*
 * Data manager for SERITRADAL whose validation sets BranchId to 0 on every new record, after the
 * base new-record logic has run. GetDMLWFType returns null.
 */
namespace Dorlevel.DM.Core.Inventory
{
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.Database.DAL;
    using System;

    public class SeriTraValidation : DALBaseValidation<SERITRADAL>
    {
        protected override void DoAfterNewRecord(SERITRADAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject.BranchId = 0;
        }
    }

    public class SERITRADM : WFDM<SERITRADAL>
    {
        protected override Type GetDMLWFType()
        {
            return null;
        }

        protected override DALBaseValidation<SERITRADAL> GetDALValidationInstance()
        {
            return new SeriTraValidation();
        }
    }
}
