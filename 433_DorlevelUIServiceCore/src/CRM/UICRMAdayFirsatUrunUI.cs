using System;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// CRM Aday Fırsat Urun Uı Base 
    /// </summary>
    /// <typeparam name="gtPOPS"></typeparam>
    /// <typeparam name="gtDAL"></typeparam>
    public class UICRMAdayFirsatUrunUI<gtPOPS, gtDAL> : Dorlevel.Core.UI.NECOUI<gtPOPS> where gtPOPS : POPS.Core.CRM.UICRMAdayFirsatUrunBasePOPS<gtDAL>
                                                                               where gtDAL : DAL.Core.CRM.UICRMAdayFirsatUrunBaseDAL
    {
        /// <summary>
        /// Every lookup below names its own catalog and never reads this property.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return string.Empty; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return null; }
        }

        #region Common Methods

        /// <summary>
        /// Stok kod kayıtlı mı geçerlimi diye yapılan kontrol mekanizmasıdır
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool InventoryCodeValidation(string code)
        {
            string cc = Catalog.Catalogs.DM.Core.CRM.CRM_INVENTORY_MASTERDM;
            string cd = "CodeExist";
            string[] ce = new string[] { code };
            // Convert.ToBoolean turns a null reply into false, so a missing reply reads the same
            // as an unknown code. A non-boolean string throws FormatException.
            return Convert.ToBoolean(InvokeBll(cc, cd, ce));
        }

        /// <summary>
        /// Proje kodunun geçerli olup olmadığını kontrol eder
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool ProjectCodeValidation(string code)
        {
            string cc = Catalog.Catalogs.DM.Core.Accounting.PROJECTCODE;
            string cd = "CheckCodeIdValue";
            string[] ce = new string[] { code };
            // A null reply reads as false here too, the same as in InventoryCodeValidation.
            return Convert.ToBoolean(InvokeBll(cc, cd, ce));
        }

        /// <summary>
        /// Stok kodu ve Stok Kartındaki para birimi ve Fiyat Listesi'nde kayıtlı spesifik müşterinin para birimi karşılaştırılarak ,
        /// fiyat dönüşümü gerekiyorsa fiyatı dönüştürerek, eğer fiyat dönüşümü gerekmiyorsa müşterinin Ö.Fiyat1'ini döndürür
        /// </summary>
        /// <param name="itemCode"></param>
        /// <param name="custCode"></param>
        /// <returns></returns>
        public System.Collections.Hashtable DoAutoPricing(string itemCode, string custCode)
        {
            string cc = Catalog.Catalogs.BLL.Core.CRM.CRM_INVENTORY;
            string cd = "DoAutoPricing";
            // The arguments go in this order: item code first, then customer code.
            string[] ce = new string[] { itemCode, custCode };
            // "as" gives null instead of throwing when the reply is not a Hashtable, so callers
            // must check for null before reading keys.
            return InvokeBll(cc, cd, ce) as System.Collections.Hashtable;
        }

        /// <summary>
        /// En son ödenen stok miktatı, fiyat, para birimi, döviz tipi(degisim), en son fatura no, tarihi, vs bilgilerini getiren fonksiyondur
        /// </summary>
        /// <param name="itemCode"></param>
        /// <returns></returns>
        public System.Collections.Hashtable GetConversionValues(string itemCode)
        {
            // This method and GetInvoiceInventoryTable use the invoice inventory catalog, not the
            // CRM inventory catalog used for code checks and names.
            string cc = Catalog.Catalogs.DM.Core.Invoice.INVOICE_INVENTORYMASTER_DM;
            string cd = "GetConversionValues";
            string[] ce = new string[] { itemCode };
            return InvokeBll(cc, cd, ce) as System.Collections.Hashtable;
        }

        /// <summary>
        /// Satırdaki kod bulunarak fiyat hesaplamada gerekli temel bilgileri barındıran 1 satırlık datatable döndürür
        /// </summary>
        /// <param name="itemCode"></param>
        /// <returns></returns>
        public System.Data.DataTable GetInvoiceInventoryTable(string itemCode)
        {
            string cc = Catalog.Catalogs.DM.Core.Invoice.INVOICE_INVENTORYMASTER_DM;
            string cd = "GetInvoiceInventoryTable";
            string[] ce = new string[] { itemCode };
            // A reply that is not a DataTable comes back as null, not as an exception.
            return InvokeBll(cc, cd, ce) as System.Data.DataTable;
        }

        /// <summary>
        /// Stok kodundan Stok adını döndüren fonksiyon
        /// </summary>
        /// <param name="itemCode"></param>
        /// <returns></returns>
        public string GetItemName(string itemCode)
        {
            string cc = Catalog.Catalogs.DM.Core.CRM.CRM_INVENTORY_MASTERDM;
            string cd = "GetItemName";
            string[] ce = new string[] { itemCode };
            // Calling ToString on a null reply throws NullReferenceException, while the
            // Convert-based lookups above accept null.
            return InvokeBll(cc, cd, ce).ToString();
        }

        /// <summary>
        /// KurId'den kısa fx ismini döndüren fonksiyon
        /// </summary>
        /// <param name="fxType"></param>
        /// <returns></returns>
        public string GetFxName(byte fxType)
        {
            string cc = Catalog.Catalogs.DM.Common.KUR_DM;
            string cd = "GetFXName";
            // An object array keeps fxType boxed as a byte, while the other lookups pass only
            // strings.
            object[] ce = new object[] { fxType };
            return InvokeBll(cc, cd, ce).ToString();
        }

        /// <summary>
        /// Proje kodundan Proje adını döndüren fonksiyon
        /// </summary>
        /// <param name="projCode">Proje Kodu</param>
        /// <returns></returns>
        public string GetProjectDesc(string projCode)
        {
            string cc = Catalog.Catalogs.DM.Core.Accounting.PROJECTCODE;
            string cd = "GetProjectDescription";
            string[] ce = new string[] { projCode };
            // A null reply throws NullReferenceException here, the same as in GetItemName.
            return InvokeBll(cc, cd, ce).ToString();
        }
        #endregion
    }
}
