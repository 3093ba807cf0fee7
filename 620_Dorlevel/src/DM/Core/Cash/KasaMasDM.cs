using System;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Cash
{
    public class KasaMasDM : TblKasaMasDM<KasaMasDAL>
    {
        protected override DALBaseValidation<KasaMasDAL> GetDALValidationInstance()
        {
            return new KASAMASVALIDATOR<KasaMasDAL>();
        }
    }

    /// <summary>
    /// Sets the starting values for a new cash desk record.
    /// </summary>
    public class KASAMASVALIDATOR<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblKasaMasDAL
    {
        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject.CashLastClosedAmount = 0;
            // With the closing date set to the day before, entries dated today fall after
            // KSSONDEV_D. They are counted in the desk's balance.
            persistObject.CashLastClosedDate = DateTime.Now.Date.AddDays(-1);
            persistObject.PrintReceiptForCash = new DBPrintType(PrintType.DoNotPrint).ObjectValue;
            persistObject.CashBookPrintType = new DBPrint(Print.SinglePage).ObjectValue;
            persistObject.WithFX = new DBYesNo(YesNo.No).ObjectValue;
            persistObject.CashLastClosedFXAmount = 0;

        }


    }
}
