/*
 * Pairs two data managers with validations that fill defaults on new records. Both validations set
 * ReservedDate10 to today's date after a record is created. StHarValidation also writes fixed
 * IOCode, IOType, ApproveType and ApproveNum before inserting rows in the Added state. Each
 * manager returns its validation from GetDALValidationInstance, and StHarEDM returns null from
 * GetDMLWFType.
 */
namespace Dorlevel.DM.Core.Inventory
{
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using System;
    using System.Data;

    public class StHarValidation : DALBaseValidation<StHarEDAL>
    {
        protected override void DoBeforeInsert(StHarEDAL dalObject)
        {
            // Only rows in the Added state get these defaults; rows in other states keep their
            // values. The base insert runs afterwards and sees the defaults.
            if (dalObject.RowState.Equals(DataRowState.Added))
            {
                dalObject.IOCode = 'G';
                dalObject.IOType = 'J';
                dalObject.ApproveType = 'A';
                dalObject.ApproveNum = 0;
            }
            base.DoBeforeInsert(dalObject);
        }

        protected override void DoAfterNewRecord(StHarEDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            // Set after the base new-record logic, so this date is the one that remains even if
            // the base also writes the field.
            persistObject.ReservedDate10 = DateTime.Today.Date;
        }
    }

    public class UIStHarValidation : DALBaseValidation<UIStHarDAL>
    {
        protected override void DoAfterNewRecord(UIStHarDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject.ReservedDate10 = DateTime.Today.Date;
        }
    }

    public class UISTHARDM : WFDM<UIStHarDAL>
    {
        protected override DALBaseValidation<UIStHarDAL> GetDALValidationInstance()
        {
            return new UIStHarValidation();
        }
    }

    public class StHarEDM : WFDM<StHarEDAL>
    {
        protected override Type GetDMLWFType()
        {
            return null;
        }

        protected override DALBaseValidation<StHarEDAL> GetDALValidationInstance()
        {
            return new StHarValidation();
        }
    }
}
