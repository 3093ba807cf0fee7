using Dorlevel.DAL.Core.Budget;
using System.Collections;

namespace Dorlevel.DM.Core.Budget
{
    /// <summary>
    /// Static lookups from a pairing of ProviderType and ProviderDataType to a column or property
    /// name. Every table builds its keys through GetColumnsKey, so keys only match if both sides
    /// use that method. The Amount and Price kinds of one currency always map to
    /// the same name.
    /// </summary>
    public static class ComponentColumnNameHelper
    {
        /// <summary>
        /// Sabit FColumn bilgilerinde versiyon eklentisi...
        /// </summary>
        public const string FColVersionSuffix = "_VERSIYON";

        /// <summary>
        /// Sabit FInfo bilgilerinde versiyon eklentisi...
        /// </summary>
        public const string FInfoVersionSuffix = "Version";

        /// <summary>
        /// Ürün ayrıntı listesi bilgi sütunlarının isimlerini tutan properties...
        /// </summary>
        /// <returns></returns>
        public static Hashtable GetInfoPropNames()
        {
            // A new table is created on each call, so callers may change the result without
            // affecting later calls. Hashtable.Add throws ArgumentException on a duplicate key, so
            // each pair may appear only once. Plan foreign-currency pairs are stored as empty
            // strings so that a lookup still succeeds.
            Hashtable controlPropNames = new Hashtable();
            // Gerçekleşen...
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.Quantity),
                                              "ActualQuantityInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.Amount),
                                              "ActualAmountPriceInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.FXAmount),
                                              "ActualFXAmountPriceInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.FirmFXAmount),
                                              "ActualFirmFXAmountPriceInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.Price),
                                              "ActualAmountPriceInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.FXPrice),
                                              "ActualFXAmountPriceInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.FirmFXPrice),
                                              "ActualFirmFXAmountPriceInfo");
            // Plan...
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                              ProviderDataType.Quantity),
                                              "PlanQuantityInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                              ProviderDataType.Amount),
                                              "PlanAmountPriceInfo");
            // Mapped to an empty string rather than omitted, so that GetInfoPropName returns ""
            // for this pair instead of throwing.
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                              ProviderDataType.FXAmount),
                                              string.Empty);
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                              ProviderDataType.FirmFXAmount),
                                              string.Empty);
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                              ProviderDataType.Price),
                                              "PlanAmountPriceInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                              ProviderDataType.FXPrice),
                                              string.Empty);
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                              ProviderDataType.FirmFXPrice),
                                              string.Empty);
            
            return controlPropNames;
        }

        #region Davranış propertyleri 
        /// <summary>
        /// Ürün ayrıntı listesi bilgi sütunlarının isimlerini tutan properties'ten
        /// istenilen tipde ve türde Description string'ini getirir...
        /// </summary>
        /// <param name="PType"></param>
        /// <param name="PDataType"></param>
        /// <returns></returns>
        public static string GetInfoPropName(ProviderType PType,
                                             ProviderDataType PDataType)
        {
            Hashtable controlPropNames = GetInfoPropNames();
            // The table is rebuilt on every call. A pair with no entry makes the Hashtable indexer
            // return null, and ToString then throws NullReferenceException. This table has no
            // Estimate entries, so only Actual and Plan pairs can be passed here. Plan
            // foreign-currency pairs return an empty string rather than throwing.
            return controlPropNames[GetColumnsKey(PType, PDataType)].ToString();
        }
        #endregion

        #region Filter Logics
        /// <summary>
        /// İstenilen tipde ve türde filtrede kullanılan kolonun adını getirir...
        /// </summary>
        /// <param name="PType"></param>
        /// <param name="PDataType"></param>
        /// <returns></returns>
        public static string GetColumnName(ProviderType PType,
                                           ProviderDataType PDataType)
        {
            Hashtable controlPropNames = GetInfoColumnTable();
            // GetInfoColumnTable holds all three sources with all seven data kinds, so any defined
            // pair of those resolves to a name. Plan foreign-currency pairs resolve to an empty
            // string, so callers must treat an empty result as "no column".
            return controlPropNames[GetColumnsKey(PType, PDataType)].ToString();
        }

        /// <summary>
        /// DataView listesindeki ilgili algoritmalar için anahtar oluştur...
        /// </summary>
        /// <param name="PType"></param>
        /// <param name="PDataType"></param>
        /// <returns></returns>
        public static string GetColumnsKey(ProviderType PType, ProviderDataType PDataType)
        {
            // Builds a key from the two enum names, for example Plan with Quantity gives
            // "Plan&Quantity". Enum.ToString yields the number for a value that is not a
            // defined member, so such a value finds no entry. Changing the separator or format
            // changes every key at once, because no table stores literal keys.
            return PType.ToString() + '&' + PDataType.ToString();
        }

        /// <summary>
        /// DataView listesindeki günlük takip kolonları...
        /// </summary>
        /// <returns></returns>
        public static Hashtable GetInfoColumnTable()
        {
            // Actual entries use the G_ prefix, Plan entries use P_ and Estimate entries use
            // F_. Plan has no foreign-currency columns, so those pairs map to an empty string
            // instead of being left out, which keeps GetColumnName from throwing for them.
            Hashtable controlPropNames = new Hashtable();
            // Gerçekleşen...
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                               ProviderDataType.Quantity),
                                               "G_MIKTAR_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                               ProviderDataType.Amount),
                                               "G_TUTAR_FIYAT_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                               ProviderDataType.Price),
                                               "G_TUTAR_FIYAT_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                               ProviderDataType.FXAmount),
                                               "G_DTUTAR_FIYAT_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                               ProviderDataType.FXPrice),
                                               "G_DTUTAR_FIYAT_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                               ProviderDataType.FirmFXAmount),
                                               "G_FIRMDTUTFIYAT_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                               ProviderDataType.FirmFXPrice),
                                               "G_FIRMDTUTFIYAT_BILGI");
            // Plan
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                               ProviderDataType.Quantity),
                                               "P_MIKTAR_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                               ProviderDataType.Amount),
                                               "P_TUTAR_FIYAT_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                               ProviderDataType.Price),
                                               "P_TUTAR_FIYAT_BILGI");
            // Mapped to an empty string rather than omitted, so that GetColumnName returns "" for
            // this pair instead of throwing.
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                               ProviderDataType.FXAmount),
                                               string.Empty);
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                               ProviderDataType.FXPrice),
                                               string.Empty);
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                               ProviderDataType.FirmFXAmount),
                                               string.Empty);
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                               ProviderDataType.FirmFXPrice),
                                               string.Empty);
            // Estimate...
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                               ProviderDataType.Quantity),
                                               "F_MIKTAR_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                               ProviderDataType.Amount),
                                               "F_TUTAR_FIYAT_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                               ProviderDataType.Price),
                                               "F_TUTAR_FIYAT_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                               ProviderDataType.FXAmount),
                                               "F_DTUTAR_FIYAT_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                               ProviderDataType.FXPrice),
                                               "F_DTUTAR_FIYAT_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                               ProviderDataType.FirmFXAmount),
                                               "F_FIRMDTUTFIYAT_BILGI");
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                               ProviderDataType.FirmFXPrice),
                                               "F_FIRMDTUTFIYAT_BILGI");

            return controlPropNames;
        }
        #endregion

        /// <summary>
        /// Property names here differ from those in GetInfoPropNames, for example "ActualAPInfo"
        /// instead of "ActualAmountPriceInfo", and this table also covers Estimate. Plan
        /// foreign-currency pairs and the Estimate FXAmount and FXPrice pairs have no entry at all, so
        /// the Hashtable indexer returns null for them.
        /// </summary>
        public static Hashtable GetInfoPropTable()
        {
            // Like the other tables, this one is built fresh on each call and relies on Add, so a
            // repeated pair throws ArgumentException while the table is being built.
            Hashtable controlPropNames = new Hashtable();
            // Gerçekleşen...
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.Quantity),
                                              "ActualQuantityInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.Amount),
                                              "ActualAPInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.Price),
                                              "ActualAPInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.FXAmount),
                                              "ActualFXAPInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.FXPrice),
                                              "ActualFXAPInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.FirmFXAmount),
                                              "ActualFirmFXAPInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Actual,
                                              ProviderDataType.FirmFXPrice),
                                              "ActualFirmFXAPInfo");
            // Plan...
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                              ProviderDataType.Quantity),
                                              "PlanQuantityInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                              ProviderDataType.Amount),
                                              "PlanAPInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Plan,
                                              ProviderDataType.Price),
                                              "PlanAPInfo");

            // Estimate...
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                              ProviderDataType.Quantity),
                                              "EstimateQuantityInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                              ProviderDataType.Amount),
                                              "EstimateAPInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                              ProviderDataType.Price),
                                              "EstimateAPInfo");
            // Only the reporting foreign-currency kinds are mapped for Estimate. Looking up the
            // plain FXAmount and FXPrice kinds for Estimate in this table returns null.
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                              ProviderDataType.FirmFXAmount),
                                              "EstimateFirmFXAPInfo");
            controlPropNames.Add(GetColumnsKey(ProviderType.Estimate,
                                              ProviderDataType.FirmFXPrice),
                                              "EstimateFirmFXAPInfo");

            return controlPropNames;
        }
    }
}
