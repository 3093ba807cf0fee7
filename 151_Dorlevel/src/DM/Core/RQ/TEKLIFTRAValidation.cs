/*
 * Supplies the validation for the TEKLIFTRAEDAL data manager, which fills fixed code values into
 * newly added line rows before the base insert step runs.
 */
namespace Dorlevel.DM.Core.RQ
{
    using System;
    using System.Data;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.RQ;
    using Dorlevel.BLL.Core.RQ;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.DM.Core.Inventory;
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.Database.RCCommand;

    public class TEKLIFTRAValidation : DALBaseValidation<TEKLIFTRAEDAL>
    {
        protected override void DoBeforeInsert(TEKLIFTRAEDAL dalObject)
        {
            // Only rows in the Added state get these fixed values; other rows reach the base step
            // unchanged.
            if (dalObject.RowState.Equals(DataRowState.Added))
            {
                dalObject.IOCode = 'G';
                dalObject.IOType = 'J';
                dalObject.ApproveType = 'A';
                dalObject.ApproveNum = 0;
            }

            base.DoBeforeInsert(dalObject);
        }
    }

    public class TEKLIFTRAEDM : WFDM<TEKLIFTRAEDAL>
    {
        protected override Type GetDMLWFType()
        {
            // Returns null as the DML workflow type for this data manager.
            return null;
        }

        protected override DALBaseValidation<TEKLIFTRAEDAL> GetDALValidationInstance()
        {
            return new TEKLIFTRAValidation();
        }
    }
}
