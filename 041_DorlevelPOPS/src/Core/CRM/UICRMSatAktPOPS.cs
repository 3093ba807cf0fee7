/*
 * Builds the property sets for sales activity screens on top of CRMSatAktBasePOPS. An abstract
 * base appends display entries for activity, customer and user fields after the inherited ones.
 * Two concrete classes bind it to UICRMSatAktDAL or UICRMTumSatAktDAL, and further subclasses add
 * an image-button action after calling base.DoInit. CRMSatAktForHtmlRenderPOPS instead builds a
 * UICRMSatAktPOPS and copies a chosen subset of its entries. It relabels two of them and assigns
 * order indexes, with branch and audit entries placed after the copied ones.
 */
using System;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp;
using static Dorlevel.Catalog.Catalogs.Code;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// Satis Aktivite Tanimlarini temsil eder.
    /// </summary>
    public abstract class UICRMSatAktBasePOPS : CRMSatAktBasePOPS
    {
        /// <summary>
        /// The DAL type passes through unchanged, so each concrete subclass chooses its DAL while
        /// sharing this DoInit.
        /// </summary>
        public UICRMSatAktBasePOPS(Type DALType) : base(DALType) { }

        protected override void DoInit()
        {
            // Inherited entries come first. Keys such as SalesActivityCode, Description and
            // CustomerCode, which subclasses and the HTML render set index, are not added here and
            // must come from this call.
            base.DoInit();

            // CRM Module (42, 925)
            // Satis Aktivite Turu Aciklamasi
            Add("UpdatedSalesActivityMadeToType", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 925)
            });

            // Guncel Durum (42, 151)
            // Satis Aktivitesinin ilgilenilgi alana gelmis olan mal hizmetlerden sadece son guncel durum hangisiyse o gelmis ise o gelsin.
            Add("UpdatedStatus", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 151) });


            // Private (42, 267)
            Add("PRIVATEASSTRING", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 267) });

            // Guncel Kayit (42, 929).
            // Satis Aktivitesinin yetki acisindan guncel durumu.
            Add("UpdatedRecordPermission", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 929) });

            // Aktivite Tip Grup Aciklamasi (42, 927).
            // Satis aktivite tipinin bagli bulundugu aktivite tip grubu aciklamasi.
            Add("SalesActTypeDescription", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 927) });

            // Müsteri Adi (42, 974)
            Add("CustomerName", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 974) });

            // Adresi (42, 126)
            Add("CustomerAddress", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 126) });

            // Ilcesi (42, 457)
            Add("CustomerDistrict", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 457) });

            // Ili (42, 456)
            Add("CustomerProvince", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 456) });

            // Telefon (1367)
            Add("CustomerPhone", new NECOPOPForDAL() { LanguageResource = new LanguageResource(1367) });

            // Faks (42, 482)
            Add("CustomerFax", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 482) });

            // Ilgilenen Personel (42, 1482)
            Add("CRMUserName", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 1482) });

            // Alan Geliste (42, 30)
            Add("PartialDescription", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 30) });

            // Etkilesim Notu (42, 1834)
            Add("LeadOppDesc", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 1834) });

            // CRM Module (42, 1931).
            // Musteri ile yapilan g rusme sonucu.
            Add("FulFilledExpression", new NECOPOPForDAL() { LanguageResource = new LanguageResource(42, 1931) });
        }
    }

    /// <summary>
    /// Satis Aktivite Tanimlarini temsil eder.
    /// </summary>
    public class UICRMSatAktPOPS : UICRMSatAktBasePOPS
    {
        public UICRMSatAktPOPS() : base(typeof(UICRMSatAktDAL)) { }
    }

    /// <summary>
    /// Satis Aktivite Tanimlarini temsil eder.
    /// </summary>
    public class UICRMTumSatAktPOPS : UICRMSatAktBasePOPS
    {
        public UICRMTumSatAktPOPS() : base(typeof(UICRMTumSatAktDAL)) { }
    }

    /// <summary>
    /// Satis Aktivite Tanimlarini temsil eder.
    /// </summary>
    public class UICRMonitoringAktPOPS : UICRMSatAktPOPS
    {
        /// <summary>
        /// The implicit call to UICRMSatAktPOPS() binds this set to UICRMSatAktDAL.
        /// </summary>
        public UICRMonitoringAktPOPS()
        {
        }

        protected override void DoInit()
        {
            base.DoInit();

            // The button's DataColumnName repeats its key, so the action's column and entry share
            // the name SelectSaleAct.
            Add("SelectSaleAct", new NECOPOPImgButtonAction()
            {
                // Sec
                LanguageResource = new LanguageResource(3881),
                DataColumnName = "SelectSaleAct"
            });
        }
    }

    /// <summary>
    /// Satis Aktivite Tanimlarini temsil eder.
    /// </summary>
    public class UICRMSatAktHistoryPOPS : UICRMSatAktPOPS
    {
        public UICRMSatAktHistoryPOPS()
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
            // The indexer needs CustomerCode to already exist, which is why this follows
            // base.DoInit. Only this history set assigns a CodeID to it; UICRMTumSatAktHistoryPOPS
            // does not.
            this["CustomerCode"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;
            
            Add("OpenRecordButton", new NECOPOPImgButtonAction()
            {
                // Sec
                LanguageResource = new LanguageResource(3881),
                DataColumnName = "OpenRecordButton"
            });
        }
    }

    /// <summary>
    /// Satis Aktivite Tanimlarini temsil eder.
    /// </summary>
    public class UICRMTumSatAktHistoryPOPS : UICRMTumSatAktPOPS
    {
        public UICRMTumSatAktHistoryPOPS()
        {
        }

        protected override void DoInit()
        {
            base.DoInit();

            // Same button as UICRMSatAktHistoryPOPS, added after the full UICRMTumSatAktPOPS
            // entries, but this class leaves CustomerCode's CodeID unchanged.
            Add("OpenRecordButton", new NECOPOPImgButtonAction()
            {
                // Sec
                LanguageResource = new LanguageResource(3881),
                DataColumnName = "OpenRecordButton"
            });
        }
    }

    public class CRMSatAktForHtmlRenderPOPS : NECOPOPS
    {
        /// <summary>
        /// This set derives from NECOPOPS rather than UICRMSatAktPOPS. It starts without the UI
        /// entries and holds only what DoInit copies in, though it is bound to the same
        /// UICRMSatAktDAL.
        /// </summary>
        public CRMSatAktForHtmlRenderPOPS()
            : base(typeof(UICRMSatAktDAL))
        {
        }

        /// <summary>
        /// Does not call base.DoInit. Entries are copied from a separate UICRMSatAktPOPS, with the
        /// labels of SalesActivityCode and SalesActivityName overwritten after they are added.
        /// </summary>
        protected override void DoInit()
        {
            // This instance serves only as the source of entries. Each key read from it must exist
            // there, or the indexer lookup fails.
            UICRMSatAktPOPS voSatAktPOPS = new UICRMSatAktPOPS();

            Add("SalesActivityCode", voSatAktPOPS["SalesActivityCode"]);
            this["SalesActivityCode"].LanguageResource = new LanguageResource(42, 150);
            Add("SalesActivityName", voSatAktPOPS["SalesActivityName"]);
            this["SalesActivityName"].LanguageResource = new LanguageResource(42, 923);
            
            Add("CustomerName", voSatAktPOPS["CustomerName"]);
            Add("Description", voSatAktPOPS["Description"]);
            Add("SalesActivityInsertDate", voSatAktPOPS["SalesActivityInsertDate"]);
            Add("SalesActivityDate", voSatAktPOPS["SalesActivityDate"]);
            Add("SalesActTypeDescription", voSatAktPOPS["SalesActTypeDescription"]);
            Add("UpdatedStatus", voSatAktPOPS["UpdatedStatus"]);
            Add("FulFilledExpression", voSatAktPOPS["FulFilledExpression"]);

            // Indexes 1–9 fix the display order of the nine copied entries, in the same sequence
            // they were added.
            this["SalesActivityCode"].OrderIndex = 1;
            this["SalesActivityName"].OrderIndex = 2;
            this["CustomerName"].OrderIndex = 3;
            this["Description"].OrderIndex = 4;
            this["SalesActivityInsertDate"].OrderIndex = 5;
            this["SalesActivityDate"].OrderIndex = 6;
            this["SalesActTypeDescription"].OrderIndex = 7;
            this["UpdatedStatus"].OrderIndex = 8;
            this["FulFilledExpression"].OrderIndex = 9;

            // BranchId is not added in this method, so the indexer relies on it being present
            // already. Index 50 leaves a gap that keeps it after the copied entries.
            this["BranchId"].OrderIndex = 50;

            // Audit entries take 51–54, following BranchId: insert time and owner first, then
            // update time and owner.
            this["InsertDateTime"].OrderIndex = 51;
            this["InsertOwner"].OrderIndex = 52;

            this["UpdateDateTime"].OrderIndex = 53;
            this["UpdateOwner"].OrderIndex = 54;

        }
    }
}
