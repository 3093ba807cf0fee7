/*
 * Shared data logic for voucher-line tables: the abstract DM plugs in TblMuhFisValidation and maps
 * RTM_IS_DEBIT from the BA code. The validation stamps defaults on a new record and sets the
 * branch and company currency fields before insert. Before each post it checks the account code,
 * strips the time from Date, and fills MultiBranched and CompanyFXType from the global bridge
 * settings.
 */
using System;
using Dorlevel.Database.DAL;
using System.Data;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs.DM.Core.Accounting;
using Dorlevel.Database;
using RCFRBridge;
using Dorlevel.Forerunner;

namespace Dorlevel.DM.Core.Accounting
{
    public abstract class TblMuhFisDM<gtDAL> : WFDM<gtDAL> where gtDAL:TblMuhFisDAL
    {
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new TblMuhFisValidation<gtDAL>();
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("RTM_IS_DEBIT", StringComparison.InvariantCultureIgnoreCase))
            {
                // BA '1' gives true and '2' gives false, and any other value falls back to false.
                return RTMColumnExpressionAttribute.GetKeyValueExpression(DataCodes.BA, new char[]{'1','2'}, new bool[]{true, false}, false);
            }
            return base.DoSetColumnRTMExpression(dc);

        }
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
        }
    }

    public class TblMuhFisValidation<gtDAL> : DALBaseValidation<gtDAL> where gtDAL :TblMuhFisDAL
    {
        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            // Company FX fields are cleared on insert, and the branch comes from the logon's
            // package segment value converted to a short.
            dalObject.CompanyFXValue = 0;
            dalObject.CompanyFXType = 0;
            using (FrBridgeGlobal helperBridge=new FrBridgeGlobal())
            {
                dalObject.BranchCode=Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue);
            }
        }
        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            Assert(RCCoreLib.NotAssigned(dalObject.AccountCode), "Account code can not be empty.");
            // Keeps only the calendar day; a value of 14:35 on some day becomes 00:00 on the same
            // day.
            dalObject.Date = new DateTime(dalObject.Date.Year, dalObject.Date.Month, dalObject.Date.Day);
            using (FrBridgeGlobal helperBridge=new FrBridgeGlobal())
            {
                // MultiBranched is 'E' when the bridge reports BranchSupportAccounting, otherwise
                // 'H'.
                char multiBranched = (helperBridge.RCBasisClass as RCFRBridge.IGV).BranchSupportAccounting ? 'E' : 'H';
                dalObject.MultiBranched = multiBranched;

                // CompanyFXType is 0 while CompanyFXValue is 0; any nonzero value takes the firm
                // FX type from the bridge.
                byte companyType = dalObject.CompanyFXValue == 0 ? (byte)0 : (byte)((helperBridge.RCBasisClass as RCFRBridge.IGV).FirmFXType);
                dalObject.CompanyFXType = companyType;
            }
        }

        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);

            // New lines start as DebitCredit '1' with AddTaxRow 'H', and every amount, quantity,
            // rate, currency and due-date field is zeroed.
            persistObject.Amount = 0;
            persistObject.CompanyFXType = 0;
            persistObject.CompanyFXValue = 0;
            persistObject.DebitCredit = '1';
            persistObject.FXType = 0;
            persistObject.FXValue = 0;
            persistObject.Quantity = 0;
            persistObject.AddTaxRow = 'H';
            persistObject.TaxRate = 0;
            persistObject.DueDate = 0;
        }

    }

    public class MuhFisDM : TblMuhFisDM<MuhFisDAL>
    { }

}
