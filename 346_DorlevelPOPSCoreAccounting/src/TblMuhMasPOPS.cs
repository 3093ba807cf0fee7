/*
 * Registers field settings for month code, master voucher ID, two descriptions, two journal item
 * numbers and voucher type, each with its own label resource number. The generic parameter is
 * limited to TblMuhMasDAL subclasses but only feeds the parameterless constructor; the other
 * constructor accepts any Type.
 */
namespace Dorlevel.POPS.Core.Accounting
{
    using System;
    using System.Web;

    using Dorlevel.Catalog;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Data;
    using Dorlevel.DAL;
    using Dorlevel.DAL.Core;
    using Dorlevel.DAL.Core.Accounting;

    public abstract class TblMuhMasPOPS<gtDAL> : NECOPOPS where gtDAL : TblMuhMasDAL
    {
        public TblMuhMasPOPS()
            : base(typeof(gtDAL))
        {

        }

        public TblMuhMasPOPS(Type dalType)
            : base(dalType)
        {
        }

        protected override void DoInit()
        {
            NECOPOPForDAL popFor = null;

            #region MonthCode

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 529);
            // The required check is tagged with "VoucherRegistration"; MonthCode and
            // MasterVoucherID are the only two fields here that carry a validation.
            popFor.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "VoucherRegistration"));
            this.Add("MonthCode", popFor);

            #endregion MonthCode

            #region MasterVoucherID

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 532);
            popFor.MaxLength = 15;
            popFor.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "VoucherRegistration"));
            // MasterVoucherID is the only field with a lookup, pointing at the account voucher
            // code catalog entry with "MAS_FISNO" as given. Its MaxLength of 15 caps the ID.
            popFor.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACCOUNT_VOUCHER_CODE, "MAS_FISNO"));
            this.Add("MasterVoucherID", popFor);

            #endregion MasterVoucherID

            #region Description1

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 535);
            // Both descriptions cap at 50 characters, while the journal number and voucher type
            // entries set no MaxLength.
            popFor.MaxLength = 50;
            this.Add("Description1", popFor);

            #endregion Description1

            #region Description2

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 536);
            popFor.MaxLength = 50;
            this.Add("Description2", popFor);

            #endregion Description2

            #region JournalItemNo

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 621);// Journal item no.
            this.Add("JournalItemNo", popFor);

            #endregion

            #region UpdatedJournalItemNo

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 1514); // Önceki Yevmiye No
            this.Add("UpdatedJournalItemNo", popFor);

            #endregion

            #region VoucherType

            popFor = new NECOPOPForDAL();
            popFor.LanguageResource = new LanguageResource(12, 714);    // Fiş tipi
            this.Add("VoucherType", popFor);

            #endregion
        }
    }
}
