/*
 * Business-layer processors for company check slips and company promissory-note slips. Each
 * abstract base binds a header DAL object to its line rows in fData.Items. The PropertyMapping
 * attributes tie each property name to a column of the line member, either BCEKEKR or BSENEKR.
 * Each base reports its module number and the name of the line member, and wraps the lines in a
 * SlipItemList that it builds on first use. The issued-check subclass first lets the base prepare
 * the data, then writes the header's slip number into every live line.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.NECO;
using Dorlevel.Database.DAL;
using System;
using System.Collections.Generic;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Firma Çeki bordrosu için İşlemci Temel Sınıf
    /// </summary>
    [Serializable]
    [PropertyMapping("ReportCode", "RAPOR_KODU", "BCEKEKR")]
    [PropertyMapping("Reserved10", "YEDEK10", "BCEKEKR")]
    [PropertyMapping("LastReturnDate", "YEDEK11", "BCEKEKR")]
    [PropertyMapping("Description1", "ACIKLAMA1", "BCEKEKR")]
    [PropertyMapping("Description3", "ACIKLAMA3", "BCEKEKR")]
    [PropertyMapping("CheckPromissoryNoteNumber", "SC_NO", "BCEKEKR")]
    [PropertyMapping("ReceivedDate", "SC_GIRTRH", "BCEKEKR")]
    [PropertyMapping("DueDate", "VADETRH", "BCEKEKR")]
    [PropertyMapping("IssuedDate", "SC_CIKTRH", "BCEKEKR")]
    [PropertyMapping("PaymentDate", "SC_ODETRH", "BCEKEKR")]
    [PropertyMapping("ReceivedFrom", "SC_VERENK", "BCEKEKR")]
    [PropertyMapping("ActualDeb", "SC_ABORCLU", "BCEKEKR")]
    [PropertyMapping("ActualEndorser", "AS_C", "BCEKEKR")]
    [PropertyMapping("IssuedToCode", "SC_VERILENK", "BCEKEKR")]
    [PropertyMapping("SC_VERYCM", "SC_VERYCM", "BCEKEKR")]
    [PropertyMapping("BankNumber", "SC_BANKNO", "BCEKEKR")]
    [PropertyMapping("InternalStatus", "SC_SONDUR", "BCEKEKR")]
    [PropertyMapping("InternalPlaceCode", "SC_YERI", "BCEKEKR")]
    [PropertyMapping("Amount", "TUTAR", "BCEKEKR")]
    [PropertyMapping("ExchangeDifference", "KURFARKI", "BCEKEKR")]
    [PropertyMapping("ReceivedSlipNo", "SC_ALB_NO", "BCEKEKR")]
    [PropertyMapping("IssuedSlipNo", "SC_VERB_NO", "BCEKEKR")]
    [PropertyMapping("ArrangedAt", "YERI", "BCEKEKR")]
    [PropertyMapping("C_NUMARA", "C_NUMARA", "BCEKEKR")]
    [PropertyMapping("UpdateCode", "UPDATE_KODU", "BCEKEKR")]
    [PropertyMapping("FXType", "DOVTIP", "BCEKEKR")]
    [PropertyMapping("FXAmount", "DOVTUT", "BCEKEKR")]
    [PropertyMapping("ReceivedPlace", "GIRILDIGIYER", "BCEKEKR")]
    [PropertyMapping("CompanyFXType", "FIRMADOVTIP", "BCEKEKR")]
    [PropertyMapping("CompanyFXAmount", "FIRMADOVTUT", "BCEKEKR")]
    [PropertyMapping("SerialNo", "CEKSERI", "BCEKEKR")]
    [PropertyMapping("SalesManCode", "PLASIYER_KODU", "BCEKEKR")]
    [PropertyMapping("SalesManDate", "PLASIYER_TARIH", "BCEKEKR")]
    [PropertyMapping("CustomerReportCode", "RAP_KOD", "BCEKEKR")]
    [PropertyMapping("ReceivedSlip", "GIRIS_BORDRO", "BCEKEKR")]
    [PropertyMapping("IssuedSlip", "CIKIS_BORDRO", "BCEKEKR")]
    [PropertyMapping("Reserved1", "YEDEK1", "BCEKEKR")]
    [PropertyMapping("Reserved2", "YEDEK2", "BCEKEKR")]
    [PropertyMapping("Reserved3", "YEDEK3", "BCEKEKR")]
    [PropertyMapping("Reserved4", "YEDEK4", "BCEKEKR")]
    [PropertyMapping("Reserved5", "YEDEK5", "BCEKEKR")]
    [PropertyMapping("Reserved6", "YEDEK6", "BCEKEKR")]
    [PropertyMapping("Reserved7", "YEDEK7", "BCEKEKR")]
    [PropertyMapping("Reserved8", "YEDEK8", "BCEKEKR")]
    [PropertyMapping("Reserved9", "YEDEK9", "BCEKEKR")]
    [PropertyMapping("ProjectCode", "PROJE_KODU", "BCEKEKR")]
    [PropertyMapping("ConfirmType", "ONAYTIPI", "BCEKEKR")]
    [PropertyMapping("ConfirmNumber", "ONAYNUM", "BCEKEKR")]
    [PropertyMapping("VConfirmNumber", "VONAYNUM", "BCEKEKR")]
    [PropertyMapping("VConfirmType", "VONAYTIPI", "BCEKEKR")]
    [PropertyMapping("BranchOfCheck", "CEK_SUBE", "BCEKEKR")]
    [PropertyMapping("CityOfCheck", "CEK_IL", "BCEKEKR")]
    [PropertyMapping("ProvinceOfCheck", "CEK_ILCE", "BCEKEKR")]
    [PropertyMapping("IBANNo", "IBANNO", "BCEKEKR")]
    [PropertyMapping("Description2", "ACIKLAMA2", "BCEKEKR")]
    public abstract class SlipCompanyCheckProcessor : SlipBaseProcessor<BordroMasBCekEDAL>
    {
        // Marked NonSerialized, so a deserialized processor starts with this field null, and
        // GetItemBLLList builds the list again on its next call.
        [NonSerialized]
        private SlipItemList<BordroMasBCekEDAL, BCekEkrDAL> fItems;


        /// <summary>
        /// Belirtilmemiş
        /// </summary>
        public SlipCompanyCheckProcessor()
        {

        }
        /// <summary>
        /// DAL Nesnesi Belirtilmiş
        /// </summary>
        /// <param name="dalObject"></param>
        public SlipCompanyCheckProcessor(BordroMasBCekEDAL dalObject)
            : base(dalObject)
        {
        }


        /// <summary>
        /// Modül No
        /// </summary>
        public override short ModuleNo
        {
            // A new DBModuleType wrapper is made on each read to turn the ModuleType.CompanyCheck
            // enum into the short value stored in the database.
            get
            {
                // ObjectValue is the database form of the module type; this processor never caches
                // it.
                return new DBModuleType(ModuleType.CompanyCheck).ObjectValue;
            }
        }

        /// <summary>
        /// Veri Satırları BLL Liste Olarak 
        /// </summary>
        protected override object GetItemBLLList()
        {
            // The list is created only when fItems is unassigned: on the first call, or after
            // deserialization. EnsureBLLList then runs on every call, not only when the list is
            // new.
            if (RCCoreLib.NotAssigned(fItems))
            {
                // The list wraps both the header and its Items set, so it reads the same rows that
                // GetItemsDAL returns.
                fItems = new SlipItemList<BordroMasBCekEDAL, BCekEkrDAL>(fData, fData.Items);
            }
            ((ISlipItems)fItems).EnsureBLLList();
            // The result is typed as object; GetItems casts it back to SlipItemList before copying
            // it.
            return fItems;
        }

        /// <summary>
        /// Veri Satırlarını Nesne Olarak Getir
        /// </summary>
        protected override List<object> GetItems()
        {
            // Going through GetItemBLLList builds the list if needed, so this never sees an
            // unbuilt fItems. The elements are copied into a new List<object>, so adding to or
            // removing from the returned list does not change fItems.
            return new List<object>((GetItemBLLList() as SlipItemList<BordroMasBCekEDAL, BCekEkrDAL>).ToArray());
        }

        /// <summary>
        /// Dal Veri Setindeki Öğelerin BaseEkrModel'inin veri setinde temsil eden memberı,
        /// örneğin üstbilgi için 'SIPEKR'
        /// </summary>
        protected override string GetItemsMemberName()
        {
            // This string must match the third argument of every PropertyMapping attribute on this
            // class ("BCEKEKR"), which names the member that holds the lines.
            return "BCEKEKR";
        }

        /// <summary>
        /// BaseEkr Veri Seti
        /// </summary>
        public override NECODALRoot GetItemsDAL()
        {
            // Returns the same Items set that fItems wraps, so edits made through either one reach
            // the same rows.
            return fData.Items;
        }

    }

    /// <summary>
    /// Obtain Companu Check Cheque Issued Slip
    /// </summary>
    [Serializable]
    public class SlipCompCheckIssuedProcessor : SlipCompanyCheckProcessor
    {
        /// <summary>
        /// Not Specified
        /// </summary>
        public SlipCompCheckIssuedProcessor()
        {

        }
        /// <summary>
        /// DAL Object Specified
        /// </summary>
        /// <param name="dalObject"></param>
        public SlipCompCheckIssuedProcessor(BordroMasBCekEDAL dalObject)
            : base(dalObject)
        {

        }
        /// <summary>
        /// Bordro Tipi
        /// </summary>
        public override char SlipType
        {
            // The enum is fully qualified because, inside this class, the bare name SlipType
            // refers to this property and not to the enum type.
            get
            {
                // DBSlipType turns SlipType.Issued into the char stored for the slip type; a new
                // wrapper is made on each read.
                return new DBSlipType(Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Issued).ObjectValue;
            }
        }

        /// <summary>
        /// Hazırlama Sonrası İşlemler
        /// </summary>
        protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            // Base preparation runs first, so the stamping below works on data the base has
            // already prepared. If the base returns something other than BordroMasBCekEDAL, the as
            // cast gives null and the next line throws NullReferenceException.
            BordroMasBCekEDAL result = base.DoPrepareData(dalObject) as BordroMasBCekEDAL;
            // Items works as a cursor: each property write below goes to the current row, so the
            // walk has to begin at the first row.
            result.Items.MoveFirst();
            // Every live line in Items gets IssuedSlipNo set to the header's SlipNo, so each issued
            // line carries the number of the slip that issued it. Lines marked deleted are
            // skipped, because ADO.NET throws when a deleted row's values are written. With no
            // lines, nothing is stamped.
            while (!result.Items.EOF)
            {
                //VERİ ATAMALARI
                if (result.Items.CurrentRow.RowState != System.Data.DataRowState.Deleted)
                    result.Items.IssuedSlipNo = result.SlipNo; //Etiket = Bordro No

                // Moving the cursor is what ends the loop at EOF. For example, with three lines,
                // one of them deleted, two lines get the slip number and the loop stops after
                // three moves.
                result.Items.MoveNext();
            }
            // Rewinds the cursor so later code reading Items starts at the first row instead of at
            // EOF.
            result.Items.MoveFirst();


            // The object returned is the one the base produced, now changed in place; no copy is
            // made.
            return result;
        }
    }

    /// <summary>
    /// Firma Senedi bordrosu için İşlemci Temel Sınıf
    /// </summary>
    [Serializable]
    [PropertyMapping("ReceivedDate", "SC_GIRTRH", "BSENEKR")]
    [PropertyMapping("SalesManCode", "PLASIYER_KODU", "BSENEKR")]
    [PropertyMapping("Description3", "ACIKLAMA3", "BSENEKR")]
    [PropertyMapping("CheckPromissoryNoteNumber", "SC_NO", "BSENEKR")]
    [PropertyMapping("DueDate", "VADETRH", "BSENEKR")]
    [PropertyMapping("IssuedDate", "SC_CIKTRH", "BSENEKR")]
    [PropertyMapping("PaymentDate", "SC_ODETRH", "BSENEKR")]
    [PropertyMapping("ReceivedFrom", "SC_VERENK", "BSENEKR")]
    [PropertyMapping("ActualDeb", "SC_ABORCLU", "BSENEKR")]
    [PropertyMapping("ActualEndorser", "AS_C", "BSENEKR")]
    [PropertyMapping("IssuedToCode", "SC_VERILENK", "BSENEKR")]
    [PropertyMapping("SC_VERYCM", "SC_VERYCM", "BSENEKR")]
    [PropertyMapping("BankNumber", "SC_BANKNO", "BSENEKR")]
    [PropertyMapping("InternalStatus", "SC_SONDUR", "BSENEKR")]
    [PropertyMapping("InternalPlaceCode", "SC_YERI", "BSENEKR")]
    [PropertyMapping("ReportCode", "RAPOR_KODU", "BSENEKR")]
    [PropertyMapping("Amount", "TUTAR", "BSENEKR")]
    [PropertyMapping("ExchangeDifference", "KURFARKI", "BSENEKR")]
    [PropertyMapping("ReceivedSlipNo", "SC_ALB_NO", "BSENEKR")]
    [PropertyMapping("IssuedSlipNo", "SC_VERB_NO", "BSENEKR")]
    [PropertyMapping("ArrangedAt", "YERI", "BSENEKR")]
    [PropertyMapping("C_NUMARA", "C_NUMARA", "BSENEKR")]
    [PropertyMapping("UpdateCode", "UPDATE_KODU", "BSENEKR")]
    [PropertyMapping("FXType", "DOVTIP", "BSENEKR")]
    [PropertyMapping("FXAmount", "DOVTUT", "BSENEKR")]
    [PropertyMapping("ReceivedPlace", "GIRILDIGIYER", "BSENEKR")]
    [PropertyMapping("CompanyFXType", "FIRMADOVTIP", "BSENEKR")]
    [PropertyMapping("CompanyFXAmount", "FIRMADOVTUT", "BSENEKR")]
    [PropertyMapping("SerialNo", "CEKSERI", "BSENEKR")]
    [PropertyMapping("SalesManDate", "PLASIYER_TARIH", "BSENEKR")]
    [PropertyMapping("CustomerReportCode", "RAP_KOD", "BSENEKR")]
    [PropertyMapping("ReceivedSlip", "GIRIS_BORDRO", "BSENEKR")]
    [PropertyMapping("IssuedSlip", "CIKIS_BORDRO", "BSENEKR")]
    [PropertyMapping("Reserved1", "YEDEK1", "BSENEKR")]
    [PropertyMapping("Reserved2", "YEDEK2", "BSENEKR")]
    [PropertyMapping("Reserved3", "YEDEK3", "BSENEKR")]
    [PropertyMapping("Reserved4", "YEDEK4", "BSENEKR")]
    [PropertyMapping("Reserved5", "YEDEK5", "BSENEKR")]
    [PropertyMapping("Reserved6", "YEDEK6", "BSENEKR")]
    [PropertyMapping("Reserved7", "YEDEK7", "BSENEKR")]
    [PropertyMapping("Reserved8", "YEDEK8", "BSENEKR")]
    [PropertyMapping("Reserved9", "YEDEK9", "BSENEKR")]
    [PropertyMapping("Reserved10", "YEDEK10", "BSENEKR")]
    [PropertyMapping("ProjectCode", "PROJE_KODU", "BSENEKR")]
    [PropertyMapping("ConfirmType", "ONAYTIPI", "BSENEKR")]
    [PropertyMapping("ConfirmNumber", "ONAYNUM", "BSENEKR")]
    [PropertyMapping("VConfirmNumber", "VONAYNUM", "BSENEKR")]
    [PropertyMapping("VConfirmType", "VONAYTIPI", "BSENEKR")]
    [PropertyMapping("BranchOfCheck", "CEK_SUBE", "BSENEKR")]
    [PropertyMapping("CityOfCheck", "CEK_IL", "BSENEKR")]
    [PropertyMapping("ProvinceOfCheck", "CEK_ILCE", "BSENEKR")]
    [PropertyMapping("IBANNo", "IBANNO", "BSENEKR")]
    [PropertyMapping("LastReturnDate", "YEDEK11", "BSENEKR")]
    [PropertyMapping("Description1", "ACIKLAMA1", "BSENEKR")]
    [PropertyMapping("Description2", "ACIKLAMA2", "BSENEKR")]
    public abstract class SlipCompanyPNoteProcessor : SlipBaseProcessor<BordroMasBSenEDAL>
    {
        // Marked NonSerialized like the check version, so after deserialization this field is null
        // until GetItemBLLList runs again.
        [NonSerialized]
        private SlipItemList<BordroMasBSenEDAL, BSenEkrDAL> fItems;


        /// <summary>
        /// Belirtilmemiş
        /// </summary>
        public SlipCompanyPNoteProcessor()
        {

        }
        /// <summary>
        /// DAL Nesnesi Belirtilmiş
        /// </summary>
        /// <param name="dalObject"></param>
        public SlipCompanyPNoteProcessor(BordroMasBSenEDAL dalObject)
            : base(dalObject)
        {
        }


        /// <summary>
        /// Modül No
        /// </summary>
        public override short ModuleNo
        {
            // The module number comes from ModuleType.CompanyPNote, which separates note slips
            // from the CompanyCheck module used by the check processor.
            get
            {
                // A new DBModuleType wrapper is made on each read, and its ObjectValue is returned
                // without caching.
                return new DBModuleType(ModuleType.CompanyPNote).ObjectValue;
            }
        }

        /// <summary>
        /// Veri Satırları BLL Liste Olarak 
        /// </summary>
        protected override object GetItemBLLList()
        {
            // Built once per instance, or again after deserialization; EnsureBLLList below runs on
            // every call.
            if (RCCoreLib.NotAssigned(fItems))
            {
                // Wraps the header and its Items set, which are the same rows that GetItemsDAL
                // exposes.
                fItems = new SlipItemList<BordroMasBSenEDAL, BSenEkrDAL>(fData, fData.Items);
            }
            ((ISlipItems)fItems).EnsureBLLList();
            // Returned as object; the caller decides how to cast it.
            return fItems;
        }

        /// <summary>
        /// Veri Satırlarını Nesne Olarak Getir
        /// </summary>
        protected override List<object> GetItems()
        {
            // Unlike the check processor, this does not build the list. It only copies it when
            // GetItemBLLList has already created fItems.
            if (RCCoreLib.Assigned(fItems))
            {
                // The elements are copied into a new List<object>, so changing the returned list
                // does not change fItems.
                return new List<object>(fItems.ToArray());
            }
            // Null comes back when the list was never built on this instance, including right
            // after deserialization.
            return null;
        }
        /// <summary>
        /// Dal Veri Setindeki Öğelerin BaseEkrModel'inin veri setinde temsil eden memberı,
        /// örneğin üstbilgi için 'SIPEKR'
        /// </summary>
        protected override string GetItemsMemberName()
        {
            // Must match the third argument of every PropertyMapping attribute on this class
            // ("BSENEKR").
            return "BSENEKR";
        }

        /// <summary>
        /// BaseEkr Veri Seti
        /// </summary>
        public override NECODALRoot GetItemsDAL()
        {
            // Returns the header's Items set, the same rows that fItems wraps once it has been
            // built.
            return fData.Items;
        }
    }
}
