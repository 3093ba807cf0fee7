/*
 * Describes the inventory parameter settings stored through STOKPARAMDAL, which is supplied as the
 * generic argument of ParamPOPS. DoInit adds entries in a fixed order: five general settings,
 * seven reserved character fields and sixteen caption entries. Each entry gets only a label
 * resource, with no validation or lookup. The caption labels repeat in blocks, so several keys
 * share the same resource.
 */
using Dorlevel.Core.Data;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common;
using static Dorlevel.Catalog.Catalogs.LookUp;
using Dorlevel.DAL.Core.Inventory;


namespace Dorlevel.POPS.Core.Stok
{
    /// <summary>
    /// The DAL binding comes through the generic argument, and no constructor is declared here.
    /// </summary>
    public class ParamPOPsInventory : ParamPOPS<STOKPARAMDAL>
    {
        protected override void DoInit()
        {
            // Tedarikçi Kodu Alanı Uzunluğu
            NECOPOPForDAL popSupplier = new NECOPOPForDAL();
            // Supplier, EnglishName, CostSystem, CheckDigit and ProducerCode all take their labels
            // from resource group 4, each with its own number.
            popSupplier.LanguageResource = new Dorlevel.Core.LanguageResource(4, 884);
            this.Add("Supplier", popSupplier);
            // İngilizce Kısa Ad Alanı Kullanımı
            NECOPOPForDAL popEnglishName = new NECOPOPForDAL();
            popEnglishName.LanguageResource = new Dorlevel.Core.LanguageResource(4, 847);
            this.Add("EnglishName", popEnglishName);
            // Maliyet Sistemi Kullanımı
            NECOPOPForDAL popCostSystem = new NECOPOPForDAL();
            popCostSystem.LanguageResource = new Dorlevel.Core.LanguageResource(4, 886);
            this.Add("CostSystem", popCostSystem);
            //Barkod Basamak Kontrolü
            NECOPOPForDAL popCheckDigit = new NECOPOPForDAL();
            popCheckDigit.LanguageResource = new Dorlevel.Core.LanguageResource(4, 1183);
            this.Add("CheckDigit", popCheckDigit);
            //Üretici Kodu Alanı Uzunluğu
            NECOPOPForDAL popProducerCode = new NECOPOPForDAL();
            popProducerCode.LanguageResource = new Dorlevel.Core.LanguageResource(4, 1355);
            this.Add("ProducerCode", popProducerCode);
            //1. Serbest Alan
            NECOPOPForDAL popReservedChar1 = new NECOPOPForDAL();
            // Each reserved character entry gets a different resource number in group 4, so no two
            // of them share a label.
            popReservedChar1.LanguageResource = new Dorlevel.Core.LanguageResource(4, 1408);
            this.Add("ReservedChar1", popReservedChar1);
            //2. Serbest Alan
            NECOPOPForDAL popReservedChar2 = new NECOPOPForDAL();
            popReservedChar2.LanguageResource = new Dorlevel.Core.LanguageResource(4, 1786);
            this.Add("ReservedChar2", popReservedChar2);
            //4. Serbest Alan
            NECOPOPForDAL popReservedChar4 = new NECOPOPForDAL();
            // The reserved keys added are ReservedChar1, ReservedChar2 and ReservedChar4 through
            // ReservedChar8. No entry is added under ReservedChar3.
            popReservedChar4.LanguageResource = new Dorlevel.Core.LanguageResource(4, 1953);
            this.Add("ReservedChar4", popReservedChar4);
            //5. Serbest Alan
            NECOPOPForDAL popReservedChar5 = new NECOPOPForDAL();
            popReservedChar5.LanguageResource = new Dorlevel.Core.LanguageResource(4, 2038);
            this.Add("ReservedChar5", popReservedChar5);
            //6. Serbest Alan
            NECOPOPForDAL popReservedChar6 = new NECOPOPForDAL();
            popReservedChar6.LanguageResource = new Dorlevel.Core.LanguageResource(4, 2362);
            this.Add("ReservedChar6", popReservedChar6);
            //7. Serbest Alan
            NECOPOPForDAL popReservedChar7 = new NECOPOPForDAL();
            popReservedChar7.LanguageResource = new Dorlevel.Core.LanguageResource(4, 2363);
            this.Add("ReservedChar7", popReservedChar7);
            //8. Serbest Alan
            NECOPOPForDAL popReservedChar8 = new NECOPOPForDAL();
            popReservedChar8.LanguageResource = new Dorlevel.Core.LanguageResource(4, 2393);
            this.Add("ReservedChar8", popReservedChar8);
            //1.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption1 = new NECOPOPForDAL();
            // Caption entries switch to resource group 21. Caption1 to Caption4 take numbers 1140
            // to 1143 in order.
            popCaption1.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1140);//Levha Kalınlığı
            this.Add("Caption1", popCaption1);
            //2.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption2 = new NECOPOPForDAL();
            popCaption2.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1141);//Levha Eb
            this.Add("Caption2", popCaption2);
            //3.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption3 = new NECOPOPForDAL();
            popCaption3.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1142);//Levha Boy
            this.Add("Caption3", popCaption3);
            //4.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption4 = new NECOPOPForDAL();
            popCaption4.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1143);//Levha Mevzu
            this.Add("Caption4", popCaption4);
            //5.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption5 = new NECOPOPForDAL();
            // Caption5 to Caption8 repeat the numbers of Caption1 to Caption4 in the same order.
            // For example, Caption6 gets (21, 1141), just like Caption2.
            popCaption5.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1140);//Levha Kalınlığı
            this.Add("Caption5", popCaption5);
            //6.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption6 = new NECOPOPForDAL();
            popCaption6.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1141);//Levha Eb
            this.Add("Caption6", popCaption6);
            //7.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption7 = new NECOPOPForDAL();
            popCaption7.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1142);//Levha Boy
            this.Add("Caption7", popCaption7);
            //8.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption8 = new NECOPOPForDAL();
            popCaption8.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1143);//Levha Mevzu
            this.Add("Caption8", popCaption8);
            //9.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption9 = new NECOPOPForDAL();
            // Caption9 to Caption12 move on to 1144 to 1147, so Caption9 gets (21, 1144) and
            // Caption12 gets (21, 1147).
            popCaption9.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1144);//Lama Kalınlığı
            this.Add("Caption9", popCaption9);
            //10.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption10 = new NECOPOPForDAL();
            popCaption10.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1145);//Lama Generiği
            this.Add("Caption10", popCaption10);
            //11.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption11 = new NECOPOPForDAL();
            popCaption11.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1146);//Lama Boyu
            this.Add("Caption11", popCaption11);
            //12.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption12 = new NECOPOPForDAL();
            popCaption12.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1147);//Lama Fireli Boyu
            this.Add("Caption12", popCaption12);
            //13.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption13 = new NECOPOPForDAL();
            // Caption13 to Caption16 repeat 1144 to 1147 in order. Across the sixteen captions,
            // each of the eight resource numbers is used exactly twice.
            popCaption13.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1144);//Lama Kalınlığı
            this.Add("Caption13", popCaption13);
            //14.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption14 = new NECOPOPForDAL();
            popCaption14.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1145);//Lama Generiği
            this.Add("Caption14", popCaption14);
            //15.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption15 = new NECOPOPForDAL();
            popCaption15.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1146);//Lama Boyu
            this.Add("Caption15", popCaption15);
            //16.Malzeme Listesi Başlığı
            NECOPOPForDAL popCaption16 = new NECOPOPForDAL();
            // Caption16 is the last entry added, and it shares (21, 1147) with Caption12.
            popCaption16.LanguageResource = new Dorlevel.Core.LanguageResource(21, 1147);//Lama Fireli Boyu
            this.Add("Caption16", popCaption16);
        }
    }
}
