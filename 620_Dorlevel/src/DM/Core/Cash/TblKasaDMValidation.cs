using System;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;


namespace Dorlevel.DM.Core.Cash
{
    /// <summary>
    /// Kasa Sınıfı Hareketler İle İlgili Metotları Buraya Yazılır
    /// </summary>
    public class TblKasaDMValidation<gtDAL> : DALBaseValidation<gtDAL>
       
     where gtDAL : TblKasaDAL
    {
        /// <summary>
        /// New receipts start with zero amount, foreign-currency value, tax rate and VAT.
        /// </summary>
        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject.Amount = 0;
            persistObject.FXValue = 0;
            persistObject.TaxRate = 0;
            persistObject.VatAmount = 0;
        }

        protected override void DoAfterPost(gtDAL dalObject)
        {
            base.DoAfterPost(dalObject);
            
        }

        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);

            // Sequence 0 marks a receipt that has not been numbered yet. Promissory note receipts
            // never get a number from KasaNumDM.
            if (dalObject.Sequence == 0)
            {
                if (!RCCoreLib.isInList(new DBCashReceiptType(dalObject.Type).EnumValue,
                    CashReceiptType.PromNote))
                {
                    using (var tSetup = new KasaNumDM())
                    {
                        tSetup.UpdateNum(dalObject);
                    }

                }
            }
        }
    }
}
