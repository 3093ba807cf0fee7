/*
 * Binds the slip processor base to customer-check slips: the master record is a BordroMasMCekEDAL
 * and its lines are MCekEkrDAL rows reached through fData.Items. ModuleNo is fixed to the
 * customer-check module, while SlipType stays abstract, so concrete subclasses decide whether the
 * slip is issued or received. The lines are exposed as a lazily built SlipItemList under the
 * member name "MCEKEKR", which is the same name the PropertyMapping attributes carry. GetItems
 * hands the base class a copy of that list, and the base class uses the copy to push values such
 * as IssuedToCode or ReceivedDate onto every line by reflection.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.NECO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// TBLBORDRO tablosunda işlem tipi Müşteri Çeki tipinde olan işlemleri ifade eden EDAL'ı işleyen BLL sınıfıdır.
    /// </summary>
    [Serializable]
    [PropertyMapping("CompanyFXType", "FIRMADOVTIP", "MCEKEKR")]
    [PropertyMapping("ExchangeDifference", "KURFARKI", "MCEKEKR")]
    [PropertyMapping("ReceivedSlipNo", "SC_ALB_NO", "MCEKEKR")]
    [PropertyMapping("IssuedSlipNo", "SC_VERB_NO", "MCEKEKR")]
    [PropertyMapping("ArrangedAt", "YERI", "MCEKEKR")]
    [PropertyMapping("C_NUMARA", "C_NUMARA", "MCEKEKR")]
    [PropertyMapping("UpdateCode", "UPDATE_KODU", "MCEKEKR")]
    [PropertyMapping("FXType", "DOVTIP", "MCEKEKR")]
    [PropertyMapping("FXAmount", "DOVTUT", "MCEKEKR")]
    [PropertyMapping("ReceivedPlace", "GIRILDIGIYER", "MCEKEKR")]
    [PropertyMapping("CheckPromissoryNoteNumber", "SC_NO", "MCEKEKR")]
    [PropertyMapping("CompanyFXAmount", "FIRMADOVTUT", "MCEKEKR")]
    [PropertyMapping("SerialNo", "CEKSERI", "MCEKEKR")]
    [PropertyMapping("SalesManCode", "PLASIYER_KODU", "MCEKEKR")]
    [PropertyMapping("SalesManDate", "PLASIYER_TARIH", "MCEKEKR")]
    [PropertyMapping("CustomerReportCode", "RAP_KOD", "MCEKEKR")]
    [PropertyMapping("ReceivedSlip", "GIRIS_BORDRO", "MCEKEKR")]
    [PropertyMapping("IssuedSlip", "CIKIS_BORDRO", "MCEKEKR")]
    [PropertyMapping("Reserved1", "YEDEK1", "MCEKEKR")]
    [PropertyMapping("Reserved2", "YEDEK2", "MCEKEKR")]
    [PropertyMapping("Reserved3", "YEDEK3", "MCEKEKR")]
    [PropertyMapping("Reserved4", "YEDEK4", "MCEKEKR")]
    [PropertyMapping("Reserved5", "YEDEK5", "MCEKEKR")]
    [PropertyMapping("Reserved6", "YEDEK6", "MCEKEKR")]
    [PropertyMapping("Reserved7", "YEDEK7", "MCEKEKR")]
    [PropertyMapping("Reserved8", "YEDEK8", "MCEKEKR")]
    [PropertyMapping("Reserved9", "YEDEK9", "MCEKEKR")]
    [PropertyMapping("Reserved10", "YEDEK10", "MCEKEKR")]
    [PropertyMapping("ProjectCode", "PROJE_KODU", "MCEKEKR")]
    [PropertyMapping("ConfirmType", "ONAYTIPI", "MCEKEKR")]
    [PropertyMapping("ConfirmNumber", "ONAYNUM", "MCEKEKR")]
    [PropertyMapping("VConfirmNumber", "VONAYNUM", "MCEKEKR")]
    [PropertyMapping("VConfirmType", "VONAYTIPI", "MCEKEKR")]
    [PropertyMapping("BranchOfCheck", "CEK_SUBE", "MCEKEKR")]
    [PropertyMapping("CityOfCheck", "CEK_IL", "MCEKEKR")]
    [PropertyMapping("ProvinceOfCheck", "CEK_ILCE", "MCEKEKR")]
    [PropertyMapping("IBANNo", "IBANNO", "MCEKEKR")]
    [PropertyMapping("LastReturnDate", "YEDEK11", "MCEKEKR")]
    [PropertyMapping("Description1", "ACIKLAMA1", "MCEKEKR")]
    [PropertyMapping("Description2", "ACIKLAMA2", "MCEKEKR")]
    [PropertyMapping("Description3", "ACIKLAMA3", "MCEKEKR")]
    [PropertyMapping("ReceivedDate", "SC_GIRTRH", "MCEKEKR")]
    [PropertyMapping("DueDate", "VADETRH", "MCEKEKR")]
    [PropertyMapping("IssuedDate", "SC_CIKTRH", "MCEKEKR")]
    [PropertyMapping("PaymentDate", "SC_ODETRH", "MCEKEKR")]
    [PropertyMapping("ReceivedFrom", "SC_VERENK", "MCEKEKR")]
    [PropertyMapping("ActualDeb", "SC_ABORCLU", "MCEKEKR")]
    [PropertyMapping("ActualEndorser", "AS_C", "MCEKEKR")]
    [PropertyMapping("IssuedToCode", "SC_VERILENK", "MCEKEKR")]
    [PropertyMapping("SC_VERYCM", "SC_VERYCM", "MCEKEKR")]
    [PropertyMapping("BankNumber", "SC_BANKNO", "MCEKEKR")]
    [PropertyMapping("InternalStatus", "SC_SONDUR", "MCEKEKR")]
    [PropertyMapping("InternalPlaceCode", "SC_YERI", "MCEKEKR")]
    [PropertyMapping("ReportCode", "RAPOR_KODU", "MCEKEKR")]
    [PropertyMapping("Amount", "TUTAR", "MCEKEKR")]
    public abstract class SlipCustomerCheckProcessor : SlipBaseProcessor<BordroMasMCekEDAL>
    {
        /// <summary>
        /// Fişlerin grafik ortamda kayıtlarına ulaşmak için GenericCollection a erişimi sağlamak için oluşturulmuştur. 
        /// </summary>
        [NonSerialized]
        private SlipItemList<BordroMasMCekEDAL, MCekEkrDAL> fItems;

        // The base constructor builds a new BordroMasMCekEDAL. If that object is empty, it starts
        // a record and reads ModuleNo and SlipType through virtual calls before this body runs, so
        // those overrides must not rely on instance fields.
        public SlipCustomerCheckProcessor()
        {
        }

        // Wraps an existing slip. If the DAL is still in a new record, the base constructor stamps
        // ModuleNo and SlipType onto it and commits the record.
        public SlipCustomerCheckProcessor(BordroMasMCekEDAL dalObject)
            : base(dalObject)
        {
        }

        /// <summary>
        /// Sabit olduğu için ModeleType ModuleType enumu görünümünde getirma işlemi
        /// </summary>
        public override Int16 ModuleNo
        {
            get
            {
                // Builds the column value from the enum on every read and touches no fields, so it
                // is valid even while the base constructor is still running.
                return new DBModuleType(ModuleType.CustomerCheck).ObjectValue;
            }
        }

        // Creates the wrapper at most once per instance. Because fItems is NonSerialized, it is
        // null after deserialization and gets rebuilt here. EnsureBLLList still runs on every
        // call, so the business-object list is checked each time the member is requested.
        protected override object GetItemBLLList()
        {
            if (RCCoreLib.NotAssigned(fItems))
            {
                // The list is tied to both the master DAL and its Items DAL.
                fItems = new SlipItemList<BordroMasMCekEDAL, MCekEkrDAL>(fData, fData.Items);

            }
            ((ISlipItems)fItems).EnsureBLLList();
            return fItems;
        }

        protected override List<Object> GetItems()
        {
            // Each call returns a new List, so adding or removing entries in the result leaves
            // fItems unchanged.
            return new List<Object>(((SlipItemList<BordroMasMCekEDAL, MCekEkrDAL>)GetItemBLLList()).ToArray());
        }

        protected override string GetItemsMemberName()
        {
            // This name must match the third argument of the PropertyMapping attributes and the
            // key that GetMemberObject and GetMemberRowIndex look up in membersInfo.
            return "MCEKEKR";
        }

        public override NECODALRoot GetItemsDAL()
        {
            // GetMemberRowIndex in the base class runs its Select filter against this DAL's
            // internal DataTable.
            return fData.Items;
        }

        protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            // The "as" cast returns null instead of throwing when the prepared object is not a
            // BordroMasMCekEDAL.
            return base.DoPrepareData(dalObject) as BordroMasMCekEDAL; 
        }
    }
}
