/*
 * Builds the settings table for a record with a branch code, an account code, twelve monthly
 * credit and debit amounts, twelve monthly credit and debit quantities, and thirteen reserved
 * fields. DoInit gives each field its own NECOPOPForDAL and registers it under the field's name
 * through the inherited Add. Each settings object carries a label resource and, for some fields,
 * an order index, a maximum length or an NDSType. The DAL type comes from the constructor and goes
 * straight to NECOPOPS, so subclasses choose which data access class the table applies to. Only
 * fifteen fields set an OrderIndex, numbered 1 to 15 in registration order.
 */
namespace Dorlevel.POPS.Core.Accounting
{
    using System;
    using System.Web;

    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Data;
    using Dorlevel.DAL;
    using Dorlevel.DAL.Core;
    using Dorlevel.DAL.Core.Accounting;

    /// <summary>
    /// The only constructor takes a DAL type, so every instance, built directly or through a
    /// subclass, must name one; TblMuPlanSubePOPS is the subclass that supplies it.
    /// </summary>
    public class MuPlanSubeBasePOPS : NECOPOPS
    {
        /// <summary>
        /// DALType is passed on unchanged with no check here, so a null or unsuitable type reaches
        /// NECOPOPS exactly as given.
        /// </summary>
        public MuPlanSubeBasePOPS(Type DALType)
            : base(DALType)
        {

        }

        /// <summary>
        /// Registers 63 entries in a fixed sequence: branch and account codes, then 12 credit
        /// amounts, 12 debit amounts, 12 credit quantities and 12 debit quantities, then the
        /// reserved char, float and int fields. It does not call base.DoInit, unlike
        /// VoucherRegistrationPOPS, so this method supplies all of this class's entries itself.
        /// </summary>
        protected override void DoInit()
        {
            // One variable is reused for every field. Each block assigns a fresh NECOPOPForDAL
            // before setting anything, so a setting made for one field never carries into the
            // next; the initial null is never read.
            NECOPOPForDAL popFor = null;

            #region BranchCode

            // BranchCode gets only the label resource and the first order index, with no MaxLength
            // or NDSType.
            popFor = new NECOPOPForDAL();
            // Every entry in this table uses the same LanguageResource(12, 0) pair, whereas
            // TblMuhMasPOPS gives each field its own second number, such as 529 for MonthCode.
            popFor.LanguageResource = new LanguageResource(12, 0);
            // Index 1 starts a run with no gaps: AccountCode takes 2 and the reserved fields take
            // 3 to 15. A new ordered field would need 16 to keep the run unbroken.
            popFor.OrderIndex = 1;
            // The key is a plain string literal, so the compiler does not check it against any
            // property name; renaming a field elsewhere leaves this key unchanged.
            this.Add("BranchCode", popFor);

            #endregion BranchCode

            #region AccountCode

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 2;
            // AccountCode is the only field here with a MaxLength. At 35, a 35-character code fits
            // and a 36-character one does not; every other entry leaves MaxLength at its starting
            // value.
            popFor.MaxLength = 35;
            this.Add("AccountCode", popFor);

            #endregion AccountCode

            #region CreditAmountMonth1

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            // Amounts are Amount, so a value such as 1250.75 is accepted.
            popFor.NDSType = NDSType.Amount;
            // Like all 48 monthly entries, CreditAmountMonth1 sets no OrderIndex, so it keeps
            // whatever value NECOPOPForDAL starts with.
            this.Add("CreditAmountMonth1", popFor);

            #endregion CreditAmountMonth1

            #region CreditAmountMonth2

            // Months 2 to 12 repeat the month 1 block exactly, changing only the number at the end
            // of the key.
            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("CreditAmountMonth2", popFor);

            #endregion CreditAmountMonth2

            #region CreditAmountMonth3

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            // Month numbers run from 1 to 12 with no month 0, so a loop rebuilding these keys
            // would need the range 1 to 12 inclusive.
            this.Add("CreditAmountMonth3", popFor);

            #endregion CreditAmountMonth3

            #region CreditAmountMonth4

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("CreditAmountMonth4", popFor);

            #endregion CreditAmountMonth4

            #region CreditAmountMonth5

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("CreditAmountMonth5", popFor);

            #endregion CreditAmountMonth5

            #region CreditAmountMonth6

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("CreditAmountMonth6", popFor);

            #endregion CreditAmountMonth6

            #region CreditAmountMonth7

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            // As in every credit amount block, no MaxLength is set; the Amount type is the only
            // value restriction these entries carry.
            this.Add("CreditAmountMonth7", popFor);

            #endregion CreditAmountMonth7

            #region CreditAmountMonth8

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("CreditAmountMonth8", popFor);

            #endregion CreditAmountMonth8

            #region CreditAmountMonth9

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("CreditAmountMonth9", popFor);

            #endregion CreditAmountMonth9

            #region CreditAmountMonth10

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("CreditAmountMonth10", popFor);

            #endregion CreditAmountMonth10

            #region CreditAmountMonth11

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("CreditAmountMonth11", popFor);

            #endregion CreditAmountMonth11

            #region CreditAmountMonth12

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            // This is the last credit amount. The debit group that follows starts again at month
            // 1, so CreditAmountMonthN and DebitAmountMonthN pair up by number, for example
            // CreditAmountMonth12 with DebitAmountMonth12.
            this.Add("CreditAmountMonth12", popFor);

            #endregion CreditAmountMonth12

            #region DebitAmountMonth1

            // Debit amounts use the same Amount type as credit amounts, so both sides of a month
            // accept the same format.
            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("DebitAmountMonth1", popFor);

            #endregion DebitAmountMonth1

            #region DebitAmountMonth2

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            // Debit blocks for months 2 to 12 copy month 1, only the key's number changing.
            this.Add("DebitAmountMonth2", popFor);

            #endregion DebitAmountMonth2

            #region DebitAmountMonth3

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("DebitAmountMonth3", popFor);

            #endregion DebitAmountMonth3

            #region DebitAmountMonth4

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("DebitAmountMonth4", popFor);

            #endregion DebitAmountMonth4

            #region DebitAmountMonth5

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("DebitAmountMonth5", popFor);

            #endregion DebitAmountMonth5

            #region DebitAmountMonth6

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            // Month 6 sits at the middle of the run; like the others, its debit entry carries no
            // OrderIndex and no MaxLength.
            this.Add("DebitAmountMonth6", popFor);

            #endregion DebitAmountMonth6

            #region DebitAmountMonth7

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("DebitAmountMonth7", popFor);

            #endregion DebitAmountMonth7

            #region DebitAmountMonth8

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("DebitAmountMonth8", popFor);

            #endregion DebitAmountMonth8

            #region DebitAmountMonth9

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("DebitAmountMonth9", popFor);

            #endregion DebitAmountMonth9

            #region DebitAmountMonth10

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("DebitAmountMonth10", popFor);

            #endregion DebitAmountMonth10

            #region DebitAmountMonth11

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            this.Add("DebitAmountMonth11", popFor);

            #endregion DebitAmountMonth11

            #region DebitAmountMonth12

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.Amount;
            // This closes the 24 amount entries, 12 credit and 12 debit, all with NDSType.Amount.
            // The next 24 entries mirror them with NDSType.None instead.
            this.Add("DebitAmountMonth12", popFor);

            #endregion DebitAmountMonth12

            #region CreditQuantityMonth1

            // Quantities set None, like the reserved float fields.
            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            // None is set explicitly rather than left to NECOPOPForDAL's starting value, which is
            // what the ReservedChar and ReservedInt entries rely on.
            popFor.NDSType = NDSType.None;
            this.Add("CreditQuantityMonth1", popFor);

            #endregion CreditQuantityMonth1

            #region CreditQuantityMonth2

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            // Quantity blocks for months 2 to 12 differ from month 1 only in the key's number.
            this.Add("CreditQuantityMonth2", popFor);

            #endregion CreditQuantityMonth2

            #region CreditQuantityMonth3

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("CreditQuantityMonth3", popFor);

            #endregion CreditQuantityMonth3

            #region CreditQuantityMonth4

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("CreditQuantityMonth4", popFor);

            #endregion CreditQuantityMonth4

            #region CreditQuantityMonth5

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("CreditQuantityMonth5", popFor);

            #endregion CreditQuantityMonth5

            #region CreditQuantityMonth6

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("CreditQuantityMonth6", popFor);

            #endregion CreditQuantityMonth6

            #region CreditQuantityMonth7

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            // Quantity entries, like the amounts, carry no MaxLength, so only NDSType separates
            // the two monthly groups.
            this.Add("CreditQuantityMonth7", popFor);

            #endregion CreditQuantityMonth7

            #region CreditQuantityMonth8

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("CreditQuantityMonth8", popFor);

            #endregion CreditQuantityMonth8

            #region CreditQuantityMonth9

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("CreditQuantityMonth9", popFor);

            #endregion CreditQuantityMonth9

            #region CreditQuantityMonth10

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("CreditQuantityMonth10", popFor);

            #endregion CreditQuantityMonth10

            #region CreditQuantityMonth11

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("CreditQuantityMonth11", popFor);

            #endregion CreditQuantityMonth11

            #region CreditQuantityMonth12

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            // This is the last credit quantity. The debit quantities restart at month 1, so
            // quantity pairs line up by month number the same way the amount pairs do.
            this.Add("CreditQuantityMonth12", popFor);

            #endregion CreditQuantityMonth12

            #region DebitQuantityMonth1

            // Debit quantities mirror the credit quantities, also None, across months 1 to 12.
            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("DebitQuantityMonth1", popFor);

            #endregion DebitQuantityMonth1

            #region DebitQuantityMonth2

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("DebitQuantityMonth2", popFor);

            #endregion DebitQuantityMonth2

            #region DebitQuantityMonth3

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("DebitQuantityMonth3", popFor);

            #endregion DebitQuantityMonth3

            #region DebitQuantityMonth4

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("DebitQuantityMonth4", popFor);

            #endregion DebitQuantityMonth4

            #region DebitQuantityMonth5

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            // Month 5 of the debit quantities has the same three settings as its credit
            // counterpart, CreditQuantityMonth5.
            this.Add("DebitQuantityMonth5", popFor);

            #endregion DebitQuantityMonth5

            #region DebitQuantityMonth6

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("DebitQuantityMonth6", popFor);

            #endregion DebitQuantityMonth6

            #region DebitQuantityMonth7

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("DebitQuantityMonth7", popFor);

            #endregion DebitQuantityMonth7

            #region DebitQuantityMonth8

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("DebitQuantityMonth8", popFor);

            #endregion DebitQuantityMonth8

            #region DebitQuantityMonth9

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("DebitQuantityMonth9", popFor);

            #endregion DebitQuantityMonth9

            #region DebitQuantityMonth10

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("DebitQuantityMonth10", popFor);

            #endregion DebitQuantityMonth10

            #region DebitQuantityMonth11

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            this.Add("DebitQuantityMonth11", popFor);

            #endregion DebitQuantityMonth11

            #region DebitQuantityMonth12

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.NDSType = NDSType.None;
            // This closes the 48 monthly entries. None of them has an OrderIndex, so only the
            // fifteen entries before and after this run carry one.
            this.Add("DebitQuantityMonth12", popFor);

            #endregion DebitQuantityMonth12

            #region ReservedChar1

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            // Numbering resumes at 3, right after AccountCode's 2, even though 48 monthly entries
            // were registered in between.
            popFor.OrderIndex = 3;
            // ReservedChar1 to ReservedChar3 set neither NDSType nor MaxLength, so both keep
            // NECOPOPForDAL's starting values.
            this.Add("ReservedChar1", popFor);

            #endregion ReservedChar1

            #region ReservedChar2

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 4;
            this.Add("ReservedChar2", popFor);

            #endregion ReservedChar2

            #region ReservedChar3

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 5;
            this.Add("ReservedChar3", popFor);

            #endregion ReservedChar3

            #region ReservedFloat1

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 6;
            // The five ReservedFloat entries use explicit None, the same value as the monthly
            // quantities, and take order indexes 6 to 10.
            popFor.NDSType = NDSType.None;
            this.Add("ReservedFloat1", popFor);

            #endregion ReservedFloat1

            #region ReservedFloat2

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 7;
            popFor.NDSType = NDSType.None;
            this.Add("ReservedFloat2", popFor);

            #endregion ReservedFloat2

            #region ReservedFloat3

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 8;
            popFor.NDSType = NDSType.None;
            this.Add("ReservedFloat3", popFor);

            #endregion ReservedFloat3

            #region ReservedFloat4

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 9;
            popFor.NDSType = NDSType.None;
            this.Add("ReservedFloat4", popFor);

            #endregion ReservedFloat4

            #region ReservedFloat5

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 10;
            popFor.NDSType = NDSType.None;
            // ReservedFloat5 ends the float group at index 10; the int group continues from 11.
            this.Add("ReservedFloat5", popFor);

            #endregion ReservedFloat5

            #region ReservedInt1

            // ReservedInt fields set no NDSType, so they keep whatever NECOPOPForDAL starts with.
            // The monthly quantities set None explicitly.
            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            // The ReservedInt entries take indexes 11 to 15, which ends the ordered run that
            // BranchCode started at 1.
            popFor.OrderIndex = 11;
            this.Add("ReservedInt1", popFor);

            #endregion ReservedInt1

            #region ReservedInt2

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 12;
            this.Add("ReservedInt2", popFor);

            #endregion ReservedInt2

            #region ReservedInt3

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 13;
            this.Add("ReservedInt3", popFor);

            #endregion ReservedInt3

            #region ReservedInt4

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 14;
            this.Add("ReservedInt4", popFor);

            #endregion ReservedInt4

            #region ReservedInt5

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 0);
            popFor.OrderIndex = 15;
            // This is the last of the 63 entries, and the highest order index in the table.
            this.Add("ReservedInt5", popFor);

            #endregion ReservedInt5
        }
    }
}
