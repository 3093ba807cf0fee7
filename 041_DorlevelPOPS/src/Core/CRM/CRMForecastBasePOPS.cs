/*
 * Registers field metadata for sales forecast records: each column name gets a label from language
 * resource group 42. The abstract base holds the whole field list in DoInit. The two concrete
 * classes differ only in the DAL type they pass to NECOPOPS, one for the forecast table and one
 * for the forecast view. They therefore expose the same set of thirteen fields. None of these
 * fields carries a lookup or a validation rule.
 */
using System;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.CRM
{
    public abstract class CRMForecastBasePOPS : NECOPOPS
    {
        /// <summary>
        /// The type passed in is handed unchanged to NECOPOPS and selects the data layer whose
        /// columns these field names describe.
        /// </summary>
        public CRMForecastBasePOPS(Type ForecastType)
            : base(ForecastType)
        { }

        /// <summary>
        /// Does not call base.DoInit, so only the fields added here are registered by this class
        /// chain.
        /// </summary>
        protected override void DoInit()
        {
            #region Ortak Alanlar

            Add("CrmUserCode", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 91) //Kullanıcı adı/Kodu
                });

            Add("Worst", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 406) //Kötümser
                });

            Add("Best", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 404) //Normal
                });

            // Forecast and Target are kept as separate fields with their own labels, so the
            // planned and the expected values can be shown side by side.
            Add("Forecast", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 335) //Tahmin
                });

            Add("Target", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 336) //Hedef
                });

            Add("Total", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 407) //Toplam (Ağırlıksız)
                });

            // Total and WeightedTotal are separate columns. The code here only labels them and
            // does not compute either value.
            Add("WeightedTotal", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 408) //Toplam (Ağırlıklı)
                });

            Add("Realized", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 409) //Gerçekleşen
                });

            Add("PeriodType", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 200) //Dönem Formatı
                });

            // The period start and end are plain fields with no validation, so nothing here forces
            // the start to come before the end.
            Add("BeginningOfPeriod", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 201) //Dönem Başlangıcı
                });

            Add("EndOfPeriod", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 202) //Dönem Bitimi
                });

            Add("SendDate", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 306) //Gönderme Tarihi
                });

            Add("ProductGroup", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(42, 1324) //Ürün Grubu
                });
                
            #endregion
        }
    }

    /// <summary>
    /// Uses the forecast table DAL, with the same field list as CRMForecastPOPS.
    /// </summary>
    public class TblCRMForecastPOPS : CRMForecastBasePOPS
    {
        public TblCRMForecastPOPS()
            : base(typeof(DAL.Core.CRM.TBLCRMFORECASTDAL))
        { }
    }
    
    /// <summary>
    /// Uses the forecast view DAL, with the same field list as TblCRMForecastPOPS.
    /// </summary>
    public class CRMForecastPOPS : CRMForecastBasePOPS
    {
        public CRMForecastPOPS()
            : base(typeof(DAL.Core.CRM.CRMFORECASTDAL))
        { }
    }
   
}
