/*
 * Shared base for customer promissory-note slip processors, built on SlipBaseProcessor over a
 * BordroMasMSenEDAL slip. The PropertyMapping attributes each pair a property name with a column
 * name under the MSENEKR member, the same string GetItemsMemberName returns. Item access goes
 * through a SlipItemList wrapped around the slip's Items, built on first use. GetItems hands out a
 * copy of that list, while GetItemsDAL returns the raw Items object. ModuleNo identifies the
 * customer promissory-note module.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    // Each mapping gives a property name, a column name and the MSENEKR member. Some properties
    // reuse a spare column, such as LastReturnDate stored in YEDEK11, and SC_VERYCM and C_NUMARA
    // keep the column name as the property name.
    [Serializable()]
    [PropertyMapping("CompanyFXType", "FIRMADOVTIP", "MSENEKR")]
    [PropertyMapping("Description3", "ACIKLAMA3", "MSENEKR")]
    [PropertyMapping("CheckPromissoryNoteNumber", "SC_NO", "MSENEKR")]
    [PropertyMapping("ReceivedDate", "SC_GIRTRH", "MSENEKR")]
    [PropertyMapping("DueDate", "VADETRH", "MSENEKR")]
    [PropertyMapping("IssuedDate", "SC_CIKTRH", "MSENEKR")]
    [PropertyMapping("PaymentDate", "SC_ODETRH", "MSENEKR")]
    [PropertyMapping("ReceivedFrom", "SC_VERENK", "MSENEKR")]
    [PropertyMapping("ActualDeb", "SC_ABORCLU", "MSENEKR")]
    [PropertyMapping("ActualEndorser", "AS_C", "MSENEKR")]
    [PropertyMapping("IssuedToCode", "SC_VERILENK", "MSENEKR")]
    [PropertyMapping("SC_VERYCM", "SC_VERYCM", "MSENEKR")]
    [PropertyMapping("BankNumber", "SC_BANKNO", "MSENEKR")]
    [PropertyMapping("InternalStatus", "SC_SONDUR", "MSENEKR")]
    [PropertyMapping("InternalPlaceCode", "SC_YERI", "MSENEKR")]
    [PropertyMapping("ReportCode", "RAPOR_KODU", "MSENEKR")]
    [PropertyMapping("Amount", "TUTAR", "MSENEKR")]
    [PropertyMapping("ExchangeDifference", "KURFARKI", "MSENEKR")]
    [PropertyMapping("ReceivedSlipNo", "SC_ALB_NO", "MSENEKR")]
    [PropertyMapping("IssuedSlipNo", "SC_VERB_NO", "MSENEKR")]
    [PropertyMapping("ArrangedAt", "YERI", "MSENEKR")]
    [PropertyMapping("C_NUMARA", "C_NUMARA", "MSENEKR")]
    [PropertyMapping("UpdateCode", "UPDATE_KODU", "MSENEKR")]
    [PropertyMapping("FXType", "DOVTIP", "MSENEKR")]
    [PropertyMapping("FXAmount", "DOVTUT", "MSENEKR")]
    [PropertyMapping("ReceivedPlace", "GIRILDIGIYER", "MSENEKR")]
    [PropertyMapping("CompanyFXAmount", "FIRMADOVTUT", "MSENEKR")]
    [PropertyMapping("SerialNo", "CEKSERI", "MSENEKR")]
    [PropertyMapping("SalesManCode", "PLASIYER_KODU", "MSENEKR")]
    [PropertyMapping("SalesManDate", "PLASIYER_TARIH", "MSENEKR")]
    [PropertyMapping("CustomerReportCode", "RAP_KOD", "MSENEKR")]
    [PropertyMapping("ReceivedSlip", "GIRIS_BORDRO", "MSENEKR")]
    [PropertyMapping("IssuedSlip", "CIKIS_BORDRO", "MSENEKR")]
    [PropertyMapping("Reserved1", "YEDEK1", "MSENEKR")]
    [PropertyMapping("Reserved2", "YEDEK2", "MSENEKR")]
    [PropertyMapping("Reserved3", "YEDEK3", "MSENEKR")]
    [PropertyMapping("Reserved4", "YEDEK4", "MSENEKR")]
    [PropertyMapping("Reserved5", "YEDEK5", "MSENEKR")]
    [PropertyMapping("Reserved6", "YEDEK6", "MSENEKR")]
    [PropertyMapping("Reserved7", "YEDEK7", "MSENEKR")]
    [PropertyMapping("Reserved8", "YEDEK8", "MSENEKR")]
    [PropertyMapping("Reserved9", "YEDEK9", "MSENEKR")]
    [PropertyMapping("Reserved10", "YEDEK10", "MSENEKR")]
    [PropertyMapping("ProjectCode", "PROJE_KODU", "MSENEKR")]
    [PropertyMapping("ConfirmType", "ONAYTIPI", "MSENEKR")]
    [PropertyMapping("ConfirmNumber", "ONAYNUM", "MSENEKR")]
    [PropertyMapping("VConfirmNumber", "VONAYNUM", "MSENEKR")]
    [PropertyMapping("VConfirmType", "VONAYTIPI", "MSENEKR")]
    [PropertyMapping("BranchOfCheck", "CEK_SUBE", "MSENEKR")]
    [PropertyMapping("CityOfCheck", "CEK_IL", "MSENEKR")]
    [PropertyMapping("ProvinceOfCheck", "CEK_ILCE", "MSENEKR")]
    [PropertyMapping("IBANNo", "IBANNO", "MSENEKR")]
    [PropertyMapping("LastReturnDate", "YEDEK11", "MSENEKR")]
    [PropertyMapping("Description1", "ACIKLAMA1", "MSENEKR")]
    [PropertyMapping("Description2", "ACIKLAMA2", "MSENEKR")]
    public abstract class SlipCustomerPNoteProcessor : SlipBaseProcessor<BordroMasMSenEDAL>
    {

        #region Field Region...
        // Not serialized, so after deserialization it is unset, and GetItemBLLList builds it again
        // from fData the next time it finds it not assigned.
        [NonSerialized()]
        private SlipItemList<BordroMasMSenEDAL, MSenEkrDAL> fItems;
        #endregion

        #region CTOR Region...
        public SlipCustomerPNoteProcessor() : base() { }

        public SlipCustomerPNoteProcessor(BordroMasMSenEDAL dalObject) : base(dalObject) { }

        #endregion 

        #region SlipBaseProcessor Member...

        // Returns the stored Int16 value for the customer promissory-note module type.
        public override Int16 ModuleNo
        {
            get { return new DBModuleType(ModuleType.CustomerPNote).ObjectValue; }
        }

        // Creates the wrapper only once, over fData and its Items, and reuses it afterwards.
        // EnsureBLLList is still called on every request, not only when the wrapper is created, so
        // each caller goes through it.
        protected override object GetItemBLLList()
        {
            if (RCCoreLib.NotAssigned(fItems))
            {
                fItems = new SlipItemList<BordroMasMSenEDAL, MSenEkrDAL>(fData, fData.Items);
            }

            ((ISlipItems)fItems).EnsureBLLList();

            return fItems;
        }

        // Builds a new List<object> from ToArray, so adding to or removing from the result leaves
        // the cached fItems list unchanged.
        protected override List<object> GetItems()
        {
            return new List<object>(((SlipItemList<BordroMasMSenEDAL, MSenEkrDAL>)GetItemBLLList()).ToArray());
        }

        // Matches the third argument of the PropertyMapping attributes above, all of which use
        // MSENEKR.
        protected override String GetItemsMemberName()
        {
            return "MSENEKR";
        }

	    // Gives callers the DAL item object itself rather than the SlipItemList wrapper that
	    // GetItemBLLList builds over it.
	    public override NECODALRoot GetItemsDAL() 
	    {
		    return fData.Items;
	    }

        #endregion
    }
}
