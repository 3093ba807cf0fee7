/*
 * Validation hooks for customer records, generic over any TblCaSabitDAL subtype. Record checks
 * reject an empty code, an out-of-range list price or discount, and a customer with both its own
 * FX type and a national FX type. Before posting, the record is normalised; before deletion, any
 * use of the customer in transactions, invoices, orders, quotations or debentures is asserted
 * against, and its e-mail rows are then removed. New records receive fixed defaults plus entity
 * and branch values.
 */
using System;
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.DAL.Core.Customer;


namespace Dorlevel.DM.Core.Customer
{
    public class TblCaSabitValidation<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblCaSabitDAL, new()
    {
        protected override void DoCheckRecord(gtDAL dalObject)
        {
            base.DoCheckRecord(dalObject);

            // Each Assert takes the condition that rejects the record, plus its message. The code
            // is trimmed first, so an all-blank code counts as empty.
            Assert((dalObject.CustomerCode.Trim()).NotAssigned(), TextResource.CantBeEmpty("Customer Code")); 

            // List price must lie in 0..4 and discount in 0..100. For example, ListPrice 5 or
            // DiscountRate 120 is rejected, while 0 and 100 pass.
            Assert((dalObject.ListPrice < 0 || dalObject.ListPrice > 4), "The range of List Price is [0..4]");
            Assert((dalObject.DiscountRate < 0 || dalObject.DiscountRate > 100), "The range of Discount Rate is [0..100]");
            // Fails only when all three hold: FX is on, FXType is above 0 and NationalFX is above
            // 0.
            Assert((dalObject.FX && dalObject.FXType > 0 && dalObject.NationalFX > 0), "if the FX type of customer defined, National FX Type can not be defined.");
        }

        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);

            // A customer without FX never keeps a stored FX type.
            if (!dalObject.FX)
                dalObject.FXType = 0;

            // Every post sets UpdateCode to "X", whatever it held before.
            dalObject.UpdateCode = "X";

            dalObject.CustomerName = dalObject.CustomerName.Trim();
            dalObject.CurrentAddress = dalObject.CurrentAddress.Trim();

            // On the lowest packages, entity 1 and branch 0 overwrite any entity and branch on the
            // record.
            if (RCGlobals.Current.CurrentPack.PMajorType == PackageMajorVersionType.pmvtLowest)
            {
                dalObject.EntityId = 1;
                dalObject.BranchId = 0;
            }
        }

        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
        }

        protected override void DoBeforeDelete(gtDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
            // A separate data manager of the same DAL type runs the usage lookups, each with the
            // trimmed customer code.
            using (TblCaSabitDMBase<gtDAL> tblcasabitdm = new TblCaSabitDMBase<gtDAL>())
            {
                Assert(tblcasabitdm.HasTransaction(dalObject.CustomerCode.Trim()), "Customer has transaction record(s), you can't delete the customer.");
                Assert(tblcasabitdm.HasInvoice(dalObject.CustomerCode.Trim()), "Customer has invoice record(s), you can't delete the customer.");
                Assert(tblcasabitdm.HasInvoiceDelivery(dalObject.CustomerCode.Trim()), "Customer has been used as delivery of invoice(s), you can't delete the customer.");
                Assert(tblcasabitdm.HasOrder(dalObject.CustomerCode.Trim()), "Customer has order record(s), you can't delete the customer.");
                Assert(tblcasabitdm.HasOrderDelivery(dalObject.CustomerCode.Trim()), "Customer has been used as delivery of order(s), you can't delete the customer.");
                Assert(tblcasabitdm.HasQuotation(dalObject.CustomerCode.Trim()), "Customer has quotation record(s), you can't delete the customer.");
                Assert(tblcasabitdm.HasDebenture(dalObject.CustomerCode.Trim()), "Customer has debenture record(s), you can't delete the customer.");

            }

            // E-mail rows are removed after the usage checks; an exception there becomes an
            // Assert, with the exception message appended.
            try
            {
                using (CariEmailDM cariemaildm = new CariEmailDM())
                {
                    cariemaildm.DeleteByCustomerCode(dalObject.CustomerCode.Trim());
                }
            }
            catch (Exception ex)
            {
                Assert(true, "Error while deleting customer email record(s)." + Environment.NewLine + Environment.NewLine + ex.Message);
            }
        }

        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            // A new customer defaults to buyer, no FX, liquid payment, no customer-based VAT,
            // aging accounting, Sunday as payment day and no lock; EntityBranchUtil then fills
            // entity and branch.
            persistObject.CustomerTypeEnum = CustomerType.Buyer;
            persistObject.FXEnum = Dorlevel.DAL.Common.YesNo.No;
            persistObject.PaymentTypeEnum = PaymentTypes.Liquid;
            persistObject.CustomerBasedVATEnum = Dorlevel.DAL.Common.YesNo.No;
            persistObject.AccountingType = AccountingType.Aging;
            persistObject.FromInvoiceNotProjectDetailed = Dorlevel.DAL.Common.YesNo.No;
            persistObject.PaymentDaysEnum = WeekDays.Sunday;
            persistObject.LockTypeEnum = LockTypes.None;
            DM.Common.EntityBranchUtil.InitEntityBranch(persistObject);
        }

    }
}
