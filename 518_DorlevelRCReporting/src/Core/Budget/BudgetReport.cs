/*
 * Builds a budget report: for each component and each selected term it shows the chosen values
 * under each chosen filter type, optional deviation and ratio columns, and a block of TOTAL
 * columns. The outer report class declares fields and a two-row header; its nested data class runs
 * one SQL query, rolls leaf values up the component tree, reshapes term rows into one row per
 * component, adds a grand-total row and TOTAL expression columns. Both share static lookup tables
 * and field naming, and the data class reads the language dictionary that field setup fills, so
 * field setup must run first.
 */
#region Using Directives

using System;
using System.Data;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Budget;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using System.Text;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.RCReporting.Common;
#endregion

namespace Dorlevel.RCReporting.Core.Budget
{
    /// <summary>
    /// Field setup, headers and data all depend on the same IFDOfBudgetReport input. Its
    /// FilterTypes, DataProviders, TermIds, PrintDeviation, PrintRatio and IsPercentDeviation
    /// decide which columns exist and in which order.
    /// </summary>
    public class BudgetReport : RCStandardReport
    {
        #region Constants
        private const char UNDERLINE = '_';
        #endregion
        /// <summary>
        /// It is a hashtable that includes the information how BD data set will be arranged according to the selections.
        /// </summary>
        public static Hashtable fHtDataProviders = prepareDataItems();

        /// <summary>
        /// Maps a "Filter&amp;Provider" key to the SQL select item for that pair. The data class
        /// prefixes most items with DEGTRA., while the Actual price items are complete CASE
        /// expressions with their own alias.
        /// </summary>
        public static Hashtable fHtFilterProviders = prepareFilterItems();

        /// <summary>
        /// Names of the per-row deviation columns, keyed by filter and provider. Only the non-Plan
        /// filters Actual and Estimate have entries, and both map to the same names:
        /// Actual&amp;Quantity and Estimate&amp;Quantity both give G_MIKTAR_DEVIATION.
        /// </summary>
        public static Hashtable fHtDeviations = prepareDeviations();

        /// <summary>
        /// Names of the ratio columns, keyed like fHtDeviations. It likewise holds only Actual and
        /// Estimate entries, and they share names.
        /// </summary>
        public static Hashtable fHtRatios = prepareRatios();

        /// <summary>
        /// Result column names to read back from the query for each filter and provider. They equal
        /// fHtFilterProviders except for the Actual price entries, which hold the bare alias
        /// (G_FIYAT, G_FIRMADOVFIYAT) rather than the CASE expression that produces it.
        /// </summary>
        public static Hashtable fHtAlias = prepareAlias();

        /// <summary>
        /// CASE expressions without an alias that compute a per-unit value. They give 0 when the
        /// guarded test on DEGTRA.G_ADET holds, and otherwise divide a DEGTRA amount by
        /// DEGTRA.G_ADET; getDevSQL reads only the Actual entry.
        /// </summary>
        public static Hashtable fHtAPStDev = prepareAPStDev();

        #region Fields
        //This variable holds the number of columns for dynamic columns(i.e. termnames, terms comparison columns...)
        private int colIndex;

        /// <summary>
        /// Localized names loaded by PrepareValueTypes; prepareAllLang reads them by position.
        /// </summary>
        private string[] fValueTypeNames;

        /// <summary>
        /// Display names of the terms. Its length drives the per-term loops in field and header
        /// setup.
        /// </summary>
        private string[] termNames;

        /// <summary>
        /// Number of selected data providers, used as a column span in the header rows.
        /// </summary>
        private int dataTypeCount;

        /// <summary>
        /// Number of selected filter types; a value of 1 switches both field and header setup to
        /// the single-filter layout.
        /// </summary>
        private int filterCount;

        /// <summary>
        /// Scratch names shared by the outer report and the nested data class. Being static, they
        /// only hold whatever the last loop wrote and carry no meaning between calls.
        /// </summary>
        private static string colName;
        private static string colDev;
        private static string ColumnHeader;
        #region Dictionaries
        /// <summary>
        /// Localized names for filter types and providers. It is filled in DoFillRCFieldsList and
        /// read by captions, headers and the grand-total row of the data class.
        /// </summary>
        private static Dictionary<Enum, string> fDictAll;
        #endregion
        #endregion

        #region prepareAllLang
        /// <summary>
        /// Pairs each filter type and provider with the localized name at a fixed position in
        /// langs, so the array must hold at least 13 entries in the order PrepareValueTypes loads
        /// them. Estimate takes index 0 and Deviation index 12.
        /// </summary>
        private static Dictionary<Enum, string> prepareAllLang(string[] langs)
        {
            return new Dictionary<Enum, string>
            {
                {FilterType.Estimate,langs[0]}, 
                {FilterType.Plan,langs[1]}, 
                {FilterType.Accounting,langs[2]},
                {FilterType.Revised,langs[3]},
                {FilterType.Actual,langs[4]},
                {DataProvider.Quantity,langs[5]},
                {DataProvider.Price,langs[6]},
                {DataProvider.Total,langs[7]},
                {DataProvider.FirmFXPrice,langs[8]},
                {DataProvider.FirmFXAmount,langs[9]},
                {DataProvider.Ratio,langs[10]},
                {DataProvider.Amount,langs[11]},
                {DataProvider.Deviation,langs[12]}
            };
        }
        #endregion

        #region prepareDataItems
        /// <summary>
        /// Maps the provider name to the NDSType passed when each float field is declared. Only
        /// Quantity, Price, Total, FirmFXPrice and FirmFXAmount have entries.
        /// </summary>
        private static Hashtable prepareDataItems()
        {
            return new Hashtable 
            {
                {GetDataKey(DataProvider.Quantity),NDSType.Amount}, 
                {GetDataKey(DataProvider.Price), NDSType.Amount}, 
                {GetDataKey(DataProvider.Total), NDSType.None}, 
                {GetDataKey(DataProvider.FirmFXPrice),NDSType.CurAmount}, 
                {GetDataKey(DataProvider.FirmFXAmount),NDSType.Amount}
            };
        }

        /// <summary>
        /// The key for fHtDataProviders is just the enum name, e.g. "Quantity".
        /// </summary>
        private static String GetDataKey(DataProvider pDataType)
        {
            return pDataType.ToString();
        }
        #endregion

        #region prepareAPStDev
        private static Hashtable prepareAPStDev()
        {
            return new Hashtable 
            {
                {GetFilterKey(FilterType.Actual, DataProvider.Price), "(CASE WHEN " + RCDBCoreLib.GetDBNullKey("DEGTRA.G_ADET", DbType.Double) + "=" + RCDBCoreLib.GetDBNullConstant(DbType.Double) + " THEN 0 ELSE DEGTRA.G_TUTAR/DEGTRA.G_ADET END)"}, 
                {GetFilterKey(FilterType.Estimate, DataProvider.Total), "(CASE WHEN " + RCDBCoreLib.GetDBNullKey("DEGTRA.G_ADET", DbType.Double) + "=" + RCDBCoreLib.GetDBNullConstant(DbType.Double) + " THEN 0 ELSE DEGTRA.G_FIRMADOVTUTAR/DEGTRA.G_ADET END)"}
            };
        }
        #endregion

        #region prepareAlias
        /// <summary>
        /// Plan columns use the P_ prefix and Estimate/Actual the G_ prefix. Estimate and Actual
        /// share names except for Quantity, where Actual reads G_ADET.
        /// </summary>
        private static Hashtable prepareAlias()
        {
            return new Hashtable 
            {
                {GetFilterKey(FilterType.Estimate,DataProvider.Quantity),"G_MIKTAR"},
                {GetFilterKey(FilterType.Estimate,DataProvider.Total),"G_TUTAR"}, 
                {GetFilterKey(FilterType.Estimate,DataProvider.Price),"G_FIYAT"},
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXAmount),"G_FIRMADOVTUTAR"}, 
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXPrice),"G_FIRMADOVFIYAT"},
                {GetFilterKey(FilterType.Estimate,DataProvider.Deviation),"MIKTAR_DEVIATION"},
                {GetFilterKey(FilterType.Estimate,DataProvider.PriceDeviation),"FIYAT_DEVIATION"},
                {GetFilterKey(FilterType.Estimate,DataProvider.AmountDeviation),"TUTAR_DEVIATION"},
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXPriceDeviation),"FIRMFXFIYAT_DEVIATION"}, 
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXAmountDeviation),"FIRMFXTUTAR_DEVIATION"},


                {GetFilterKey(FilterType.Plan,DataProvider.Quantity),"P_MIKTAR"},
                {GetFilterKey(FilterType.Plan,DataProvider.Total),"P_TUTAR"}, 
                {GetFilterKey(FilterType.Plan,DataProvider.Price),"P_FIYAT"},
                {GetFilterKey(FilterType.Plan,DataProvider.FirmFXAmount),"P_FIRMADOVTUTAR"}, 
                {GetFilterKey(FilterType.Plan,DataProvider.FirmFXPrice),"P_FIRMADOVFIYAT"},
                {GetFilterKey(FilterType.Plan,DataProvider.Deviation),"MIKTAR_DEVIATION"},
                {GetFilterKey(FilterType.Plan,DataProvider.PriceDeviation),"FIYAT_DEVIATION"},
                {GetFilterKey(FilterType.Plan,DataProvider.AmountDeviation),"TUTAR_DEVIATION"},
                {GetFilterKey(FilterType.Plan,DataProvider.FirmFXPriceDeviation),"FIRMFXFIYAT_DEVIATION"}, 
                {GetFilterKey(FilterType.Plan,DataProvider.FirmFXAmountDeviation),"FIRMFXTUTAR_DEVIATION"},


                {GetFilterKey(FilterType.Actual,DataProvider.Quantity),"G_ADET"},
                {GetFilterKey(FilterType.Actual,DataProvider.Total),"G_TUTAR"}, 
                {GetFilterKey(FilterType.Actual,DataProvider.Price),"G_FIYAT"},
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXAmount),"G_FIRMADOVTUTAR"}, 
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXPrice),"G_FIRMADOVFIYAT"},
                {GetFilterKey(FilterType.Actual,DataProvider.Deviation),"MIKTAR_DEVIATION"},
                {GetFilterKey(FilterType.Actual,DataProvider.PriceDeviation),"FIYAT_DEVIATION"},
                {GetFilterKey(FilterType.Actual,DataProvider.AmountDeviation),"TUTAR_DEVIATION"},
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXPriceDeviation),"FIRMFXFIYAT_DEVIATION"}, 
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXAmountDeviation),"FIRMFXTUTAR_DEVIATION"}
            };
        }
        #endregion

        #region prepareDeviations
        private static Hashtable prepareDeviations()
        {
            return new Hashtable 
            {  
                {GetFilterKey(FilterType.Actual,DataProvider.Quantity),"G_MIKTAR_DEVIATION"},
                {GetFilterKey(FilterType.Actual,DataProvider.Price),"G_FIYAT_DEVIATION"}, 
                {GetFilterKey(FilterType.Actual,DataProvider.Total),"G_TUTAR_DEVIATION"},
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXPrice),"G_FIRMFXFIYAT_DEVIATION"}, 
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXAmount),"G_FIRMFXTUTAR_DEVIATION"},


                {GetFilterKey(FilterType.Estimate,DataProvider.Quantity),"G_MIKTAR_DEVIATION"},
                {GetFilterKey(FilterType.Estimate,DataProvider.Price),"G_FIYAT_DEVIATION"}, 
                {GetFilterKey(FilterType.Estimate,DataProvider.Total),"G_TUTAR_DEVIATION"},
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXPrice),"G_FIRMFXFIYAT_DEVIATION"}, 
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXAmount),"G_FIRMFXTUTAR_DEVIATION"}
            };
        }
        #endregion

        #region prepareRatios
        private static Hashtable prepareRatios()
        {
            return new Hashtable 
            {  
                {GetFilterKey(FilterType.Actual,DataProvider.Quantity),"G_MIKTAR_ORAN"}, 
                {GetFilterKey(FilterType.Actual,DataProvider.Price),"G_FIYAT_ORAN"},  
                {GetFilterKey(FilterType.Actual,DataProvider.Total),"G_TUTAR_ORAN"}, 
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXPrice),"G_FIRMFXFIYAT_ORAN"}, 
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXAmount),"G_FIRMFXTUTAR_ORAN"},


                {GetFilterKey(FilterType.Estimate,DataProvider.Quantity),"G_MIKTAR_ORAN"}, 
                {GetFilterKey(FilterType.Estimate,DataProvider.Price),"G_FIYAT_ORAN"},
                {GetFilterKey(FilterType.Estimate,DataProvider.Total),"G_TUTAR_ORAN"}, 
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXPrice),"G_FIRMFXFIYAT_ORAN"}, 
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXAmount),"G_FIRMFXTUTAR_ORAN"}
            };
        }
        #endregion

        #region prepareFilterItems
        /// <summary>
        /// The Actual Price and FirmFXPrice entries divide a DEGTRA amount by DEGTRA.G_ADET inside
        /// a CASE and alias the result, so they must be used without a table prefix.
        /// </summary>
        private static Hashtable prepareFilterItems()
        {
            return new Hashtable 
            {
                {GetFilterKey(FilterType.Estimate,DataProvider.Quantity),"G_MIKTAR"},
                {GetFilterKey(FilterType.Estimate,DataProvider.Total),"G_TUTAR"}, 
                {GetFilterKey(FilterType.Estimate,DataProvider.Price),"G_FIYAT"},
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXAmount),"G_FIRMADOVTUTAR"}, 
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXPrice),"G_FIRMADOVFIYAT"},
                {GetFilterKey(FilterType.Estimate,DataProvider.Deviation),"MIKTAR_DEVIATION"},
                {GetFilterKey(FilterType.Estimate,DataProvider.PriceDeviation),"FIYAT_DEVIATION"},
                {GetFilterKey(FilterType.Estimate,DataProvider.AmountDeviation),"TUTAR_DEVIATION"},
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXPriceDeviation),"FIRMFXFIYAT_DEVIATION"}, 
                {GetFilterKey(FilterType.Estimate,DataProvider.FirmFXAmountDeviation),"FIRMFXTUTAR_DEVIATION"},


                {GetFilterKey(FilterType.Plan,DataProvider.Quantity),"P_MIKTAR"},
                {GetFilterKey(FilterType.Plan,DataProvider.Total),"P_TUTAR"}, 
                {GetFilterKey(FilterType.Plan,DataProvider.Price),"P_FIYAT"},
                {GetFilterKey(FilterType.Plan,DataProvider.FirmFXAmount),"P_FIRMADOVTUTAR"}, 
                {GetFilterKey(FilterType.Plan,DataProvider.FirmFXPrice),"P_FIRMADOVFIYAT"},
                {GetFilterKey(FilterType.Plan,DataProvider.Deviation),"MIKTAR_DEVIATION"},
                {GetFilterKey(FilterType.Plan,DataProvider.PriceDeviation),"FIYAT_DEVIATION"},
                {GetFilterKey(FilterType.Plan,DataProvider.AmountDeviation),"TUTAR_DEVIATION"},
                {GetFilterKey(FilterType.Plan,DataProvider.FirmFXPriceDeviation),"FIRMFXFIYAT_DEVIATION"}, 
                {GetFilterKey(FilterType.Plan,DataProvider.FirmFXAmountDeviation),"FIRMFXTUTAR_DEVIATION"},


                {GetFilterKey(FilterType.Actual,DataProvider.Quantity),"G_ADET"},
                {GetFilterKey(FilterType.Actual,DataProvider.Total),"G_TUTAR"}, 
                {GetFilterKey(FilterType.Actual,DataProvider.Price),"(CASE WHEN " + RCDBCoreLib.GetDBNullKey("DEGTRA.G_ADET", DbType.Double) + "=" + RCDBCoreLib.GetDBNullConstant(DbType.Double) + " THEN 0 ELSE DEGTRA.G_TUTAR/DEGTRA.G_ADET END) G_FIYAT"},
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXAmount),"G_FIRMADOVTUTAR"}, 
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXPrice),"(CASE WHEN " + RCDBCoreLib.GetDBNullKey("DEGTRA.G_ADET", DbType.Double) + "=" + RCDBCoreLib.GetDBNullConstant(DbType.Double) + " THEN 0 ELSE DEGTRA.G_FIRMADOVTUTAR/DEGTRA.G_ADET END) G_FIRMADOVFIYAT"},
                {GetFilterKey(FilterType.Actual,DataProvider.Deviation),"MIKTAR_DEVIATION"},
                {GetFilterKey(FilterType.Actual,DataProvider.PriceDeviation),"FIYAT_DEVIATION"},
                {GetFilterKey(FilterType.Actual,DataProvider.AmountDeviation),"TUTAR_DEVIATION"},
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXPriceDeviation),"FIRMFXFIYAT_DEVIATION"}, 
                {GetFilterKey(FilterType.Actual,DataProvider.FirmFXAmountDeviation),"FIRMFXTUTAR_DEVIATION"}
            };
        }
        #endregion


        #region Static Methods
        /// <summary>
        /// Joins the two enum names with '&amp;', so Actual and Price give "Actual&amp;Price". This
        /// string keys every filter/provider lookup table, and getSumkey extends it with a term
        /// position.
        /// </summary>
        private static string GetFilterKey(FilterType fType, DataProvider pDataType)
        {
            return fType.ToString() + '&' + pDataType.ToString();
        }



        #endregion

        #region Overrides
        /// <summary>
        /// Declares the row hierarchy: MASKey identifies a component and PARENTID points to its
        /// parent. The data class writes -1 there for roots and for the grand-total row. COMPNAME
        /// is passed as the group's field list.
        /// </summary>
        protected override HierarchicalInfo DoFillDetailGroupInfo()
        {
            return new HierarchicalInfo(this.RCReportFieldList["MASKey"],
                    this.RCReportFieldList["PARENTID"],
                    new RCReportField[] { this.RCReportFieldList["COMPNAME"] });

        }
        /// <summary>
        /// Declares the report fields with the exact names and order the data class produces: three
        /// key fields, then per term the value, deviation and ratio columns of each provider, then
        /// the TOTALn columns.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            #region Variables
            // InputData must be an IFDOfBudgetReport; otherwise the as-cast yields null and the
            // next line throws a NullReferenceException.
            IFDOfBudgetReport ifRep = (this.GetReportData.InputData as IFDOfBudgetReport);
            ifRep.Report.Caption = "TEST";
            dataTypeCount = ifRep.DataProviders.Length;
            filterCount = ifRep.FilterTypes.Length;
            #endregion
            // The language names must be loaded before fDictAll is built from them and before any
            // caption below reads fDictAll.
            PrepareValueTypes();
            fDictAll = prepareAllLang(fValueTypeNames);

            // The three key fields take the first column indexes; colIndex keeps counting across
            // every field added in this method.
            RFields.AddRCReportIntegerField("MASKey", colIndex++, true, 620);
            RFields.AddRCReportIntegerField("PARENTID", colIndex++, true, 81);
            RCReportTextField pbcNameColumn = RFields.AddRCReportTextField("COMPNAME", colIndex++, false, 45, 348);
            pbcNameColumn.PaddingLeft = 10;
            pbcNameColumn.ColumnWidth = 200;
            // Term names are requested with TermIds as given, before the check below may fill
            // them; the number of names returned sets how many term blocks are declared.
            termNames = (string[])this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETTERMTRA, "GetTermNamesByBudgetCode", new object[] { ifRep.BudgetCode, ifRep.TermIds });
            // When no term ids were chosen, all term ids of the budget are written into the input,
            // so the data query uses them.
            if (!RCCoreLib.Assigned(ifRep.TermIds))
                ifRep.TermIds = (int[])this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETTERMTRA, "GetTermIds", new object[] { ifRep.BudgetCode });

            // Deviation and ratio columns compare each non-Plan filter with Plan, so Plan itself
            // is left out of those loops.
            IEnumerable<FilterType> fts = ifRep.FilterTypes.Where(x => x != FilterType.Plan);
            // Each term i yields fields named through BudgetReportDM.GenerateFieldName, e.g. term
            // 0 with Plan quantity gives "T0_P_MIKTAR_0". These names must match the columns built
            // in createColumnHeaders.
            for (int i = 0; i < termNames.Length; i++)
            {
                foreach (DataProvider dataCol in ifRep.DataProviders)
                {
                    // With one filter, the caption is the provider name. With several, each filter
                    // gets its own column captioned with the filter name, and the provider name
                    // appears in the header row instead.
                    if (filterCount == 1)
                    {
                        ColumnHeader = BudgetReportDM.GenerateFieldName("T" + i.ToString(), GetColName(ifRep.FilterTypes[0], dataCol), i);

                        RFields.AddRCReportFloatPointField(ColumnHeader, colIndex++, (NDSType)fHtDataProviders[GetDataKey(dataCol)],
                            GenerateFieldCaption(fDictAll[dataCol]));
                    }
                    else
                        foreach (FilterType ftype in ifRep.FilterTypes)
                        {
                            ColumnHeader = BudgetReportDM.GenerateFieldName("T" + i.ToString(), GetColName(ftype, dataCol), i);

                            RFields.AddRCReportFloatPointField(ColumnHeader, colIndex++, (NDSType)fHtDataProviders[GetDataKey(dataCol)],
                                GenerateFieldCaption(fDictAll[ftype]));
                        }
                    // Deviation field names come from fHtDeviations, e.g. Actual quantity in term
                    // 1 gives "T1_G_MIKTAR_DEVIATION_1".
                    if (ifRep.PrintDeviation)
                    {
                        foreach (FilterType ft in fts)
                        {
                            colDev = (string)fHtDeviations[GetFilterKey(ft, dataCol)];
                            ColumnHeader = BudgetReportDM.GenerateFieldName("T" + i.ToString(), colDev, i);

                            RFields.AddRCReportFloatPointField(ColumnHeader, colIndex++, (NDSType)fHtDataProviders[GetDataKey(dataCol)],
                                GeneratePercentFieldCaption(ft, ifRep.IsPercentDeviation));
                        }
                    }
                    // Ratio fields are named from fHtRatios and captioned with the filter name
                    // followed by the localized Deviation name.
                    if (ifRep.PrintRatio)
                    {
                        foreach (FilterType ft in fts)
                        {
                            colDev = (string)fHtRatios[GetFilterKey(ft, dataCol)];
                            ColumnHeader = BudgetReportDM.GenerateFieldName("T" + i.ToString(), colDev, i);

                            RFields.AddRCReportFloatPointField(ColumnHeader, colIndex++, (NDSType)fHtDataProviders[GetDataKey(dataCol)],
                                GenerateFieldCaption(fDictAll[ft] + ' ' + fDictAll[DataProvider.Deviation]));
                        }
                    }
                }
            }

            #region Totals
            // TOTAL fields are numbered by ix in this order: non-price providers by filter, then
            // price providers by filter, then deviations and ratios of non-price providers, then
            // those of price providers. prepareTotalValueColumns creates TOTALn in the same order,
            // so both sequences must change together.
            int ix = 0;
            // Price and FirmFXPrice are held back to a later group because their total expressions
            // divide by the term count instead of only adding the terms.
            IEnumerable<DataProvider> dps = ifRep.DataProviders.Where(x => x != DataProvider.Price && x != DataProvider.FirmFXPrice);
            foreach (DataProvider dp in dps)
            {
                if (filterCount == 1)
                {
                    RFields.AddRCReportFloatPointField("TOTAL" + ix.ToString(), colIndex++, (NDSType)fHtDataProviders[GetDataKey(dp)],
                        GenerateFieldCaption(fDictAll[dp]));
                    ix++;
                }
                else
                    foreach (FilterType ft in ifRep.FilterTypes)
                    {
                        RFields.AddRCReportFloatPointField("TOTAL" + ix.ToString(), colIndex++, (NDSType)fHtDataProviders[GetDataKey(dp)],
                            GenerateFieldCaption(fDictAll[ft]));
                        ix++;
                    }
            }

            // The second group holds only Price and FirmFXPrice, in the order they appear in
            // DataProviders.
            dps = ifRep.DataProviders.Where(x => x == DataProvider.Price || x == DataProvider.FirmFXPrice);
            foreach (DataProvider dp in dps)
            {
                if (filterCount == 1)
                {
                    RFields.AddRCReportFloatPointField("TOTAL" + ix.ToString(), colIndex++, (NDSType)fHtDataProviders[GetDataKey(dp)],
                        GenerateFieldCaption(fDictAll[dp]));
                    ix++;
                }
                else
                    foreach (FilterType ft in ifRep.FilterTypes)
                    {
                        RFields.AddRCReportFloatPointField("TOTAL" + ix.ToString(), colIndex++, (NDSType)fHtDataProviders[GetDataKey(dp)],
                            GenerateFieldCaption(fDictAll[ft]));
                        ix++;
                    }
            }
            // Deviation and ratio totals for non-price providers come next, one per non-Plan
            // filter.
            dps = ifRep.DataProviders.Where(x => x != DataProvider.Price && x != DataProvider.FirmFXPrice);
            if (ifRep.PrintDeviation)
                foreach (DataProvider dp in dps)
                    foreach (FilterType ft in fts)
                    {
                        RFields.AddRCReportFloatPointField("TOTAL" + ix.ToString(), colIndex++, (NDSType)fHtDataProviders[GetDataKey(dp)],
                            GeneratePercentFieldCaption(ft, ifRep.IsPercentDeviation));
                        ix++;
                    }



            if (ifRep.PrintRatio)
                foreach (DataProvider dp in dps)
                    foreach (FilterType ft in fts)
                    {
                        RFields.AddRCReportFloatPointField("TOTAL" + ix.ToString(), colIndex++, (NDSType)fHtDataProviders[GetDataKey(dp)],
                            GenerateFieldCaption(fDictAll[ft] + ' ' + fDictAll[DataProvider.Deviation]));
                        ix++;
                    }

            // The last group holds the deviation and ratio totals of the price providers.
            dps = ifRep.DataProviders.Where(x => x == DataProvider.Price || x == DataProvider.FirmFXPrice);
            if (ifRep.PrintDeviation)
                foreach (DataProvider dp in dps)
                    foreach (FilterType ft in fts)
                    {
                        RFields.AddRCReportFloatPointField("TOTAL" + ix.ToString(), colIndex++, (NDSType)fHtDataProviders[GetDataKey(dp)],
                            GeneratePercentFieldCaption(ft, ifRep.IsPercentDeviation));
                        ix++;
                    }

            if (ifRep.PrintRatio)
                foreach (DataProvider dp in dps)
                    foreach (FilterType ft in fts)
                    {
                        RFields.AddRCReportFloatPointField("TOTAL" + ix.ToString(), colIndex++, (NDSType)fHtDataProviders[GetDataKey(dp)],
                            GenerateFieldCaption(fDictAll[ft] + ' ' + fDictAll[DataProvider.Deviation]));
                        ix++;
                    }
            #endregion Totals
        }

        /// <summary>
        /// Returns the result column name for a filter/provider pair, or null when fHtAlias has no
        /// such key, since a Hashtable indexer returns null for a missing key.
        /// </summary>
        private string GetColName(FilterType filter, DataProvider data)
        {
            return (string)fHtAlias[GetFilterKey(filter, data)];
        }
        /// <summary>
        /// Loads 15 localized strings in one call. Their positions matter because prepareAllLang
        /// reads the first 13 by index.
        /// </summary>
        private void PrepareValueTypes()
        {
            List<LanguageResource> lngtmps = new List<LanguageResource>();
            lngtmps.Add(new LanguageResource(42, 334));
            lngtmps.Add(new LanguageResource(45, 517));
            lngtmps.Add(new LanguageResource(45, 527));
            lngtmps.Add(new LanguageResource(45, 547));
            lngtmps.Add(new LanguageResource(334));
            lngtmps.Add(new LanguageResource(42, 227));
            lngtmps.Add(new LanguageResource(1713));
            lngtmps.Add(new LanguageResource(1690));
            lngtmps.Add(new LanguageResource(45, 693));
            lngtmps.Add(new LanguageResource(1692));
            lngtmps.Add(new LanguageResource(45, 524));
            lngtmps.Add(new LanguageResource(42, 186));
            lngtmps.Add(new LanguageResource(45, 593));
            lngtmps.Add(new LanguageResource(42, 1826));
            lngtmps.Add(new LanguageResource(42, 1827));

            fValueTypeNames = LanguageContext.GetResources(lngtmps);
        }

        /// <summary>
        /// Row 0 of the table header carries the term names and the total caption; row 1 carries
        /// the filter or provider names beneath them.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            //Two headers means heading of each column has categorized. (for the sake of understandability)
            footerRowDim.TableHeaderRowCount = 2;            
        }
        /// <summary>
        /// CreateHeaders reads termNames and fDictAll, so DoFillRCFieldsList must have filled them
        /// first.
        /// </summary>
        protected override void DoFillTableHeaderDataList(FooterFieldDatas headerFields)
        {
            CreateHeaders(headerFields);
        }

        #region Helper Methods
        /// <summary>
        /// Counts one common column plus, for each term and one total block (TermIds.Length + 1),
        /// the provider-by-filter values, plus FilterTypes.Length - 1 for deviations and for ratios
        /// when enabled. For 2 providers, 2 filters, deviations only and 3 terms: 1 + (4 + 1) * 4 =
        /// 21.
        /// </summary>
        private int GetTableColumnCount(IFDOfBudgetReport idReport)
        {
            const int cstCommonColCount = 1;
            return cstCommonColCount + ((idReport.DataProviders.Length * idReport.FilterTypes.Length) +
                                    (idReport.PrintDeviation ? (idReport.FilterTypes.Length - 1) : 0) +
                                    (idReport.PrintRatio ? (idReport.FilterTypes.Length - 1) : 0)) * (idReport.TermIds.Length + 1);
        }

        /// <summary>
        /// Gives the same per-block width as GetTableColumnCount, without the common column and the
        /// term multiplier; 2 providers, 2 filters, deviation and ratio on give 4 + 1 + 1 = 6.
        /// </summary>
        private int GetTermColumnCount(IFDOfBudgetReport idReport)
        {
            return ((idReport.DataProviders.Length * idReport.FilterTypes.Length) +
                                    (idReport.PrintDeviation ? (idReport.FilterTypes.Length - 1) : 0) +
                                    (idReport.PrintRatio ? (idReport.FilterTypes.Length - 1) : 0));
        }
        /// <summary>
        /// Builds the two header rows. In the single-filter layout, each term and the total block
        /// get a term cell in row 0 and a filter-name cell in row 1, both spanning dataTypeCount.
        /// Otherwise each term cell spans td * dataTypeCount, and row 1 gets one provider cell of
        /// span td per provider.
        /// </summary>
        private void CreateHeaders(FooterFieldDatas headerFields)
        {
            int k = 1;
            int td = 0;
            int m = 1;

            if (filterCount == 1)
            {
                FilterType ftype = (GetReportData.InputData as IFDOfBudgetReport).FilterTypes[0];
                for (int i = 0; i < termNames.Length; i++)
                {
                    headerFields.Add(FooterFieldDataFactory.CreateFooterField(0, k,
                        RCRDLExpressionFactory.CreateCustomRDLExpression(termNames[i].ToString()),
                        dataTypeCount));
                    PrepareTypeHeaderFieldsData(headerFields, k, ftype);
                    k++;
                }
                headerFields.Add(FooterFieldDataFactory.CreateFooterField(0, k,
                    RCRDLExpressionFactory.CreateCustomRDLExpression(42, 186),
                    dataTypeCount));
                PrepareTypeHeaderFieldsData(headerFields, k, ftype);
                k++;
            }
            else
            {
                // td is the width of one provider block: its filter columns plus filterCount - 1
                // deviation and filterCount - 1 ratio columns when these are enabled; 3 filters
                // with both options on give 3 + 2 + 2 = 7. This agrees with the declared fields
                // when Plan is among the filters, since those loops use every non-Plan filter.
                td = filterCount + ((GetReportData.InputData as IFDOfBudgetReport).PrintDeviation ? (filterCount - 1) : 0) +
                    ((GetReportData.InputData as IFDOfBudgetReport).PrintRatio ? (filterCount - 1) : 0);
                for (int i = 0; i < termNames.Length; i++)
                {
                    // Row 0 cells are numbered by k, while row 1 cells continue from m, which
                    // PrepareTypeHeaderFieldsData returns after adding one cell per provider.
                    headerFields.Add(FooterFieldDataFactory.CreateFooterField(0, k++,
                        RCRDLExpressionFactory.CreateCustomRDLExpression(termNames[i].ToString()),
                        td * dataTypeCount));
                    m = PrepareTypeHeaderFieldsData(headerFields, m, td);
                }
                // The total block uses the same layout as a term, with a localized caption in
                // place of a term name.
                headerFields.Add(FooterFieldDataFactory.CreateFooterField(0, k,
                    RCRDLExpressionFactory.CreateCustomRDLExpression(42, 186),
                    td * dataTypeCount));
                PrepareTypeHeaderFieldsData(headerFields, m, td);
            }
        }
        /// <summary>
        /// Adds one row-1 cell per selected provider, captioned with its localized name and
        /// spanning colSpan, starting at typeCol. It returns the next free position, so successive
        /// term blocks continue the numbering.
        /// </summary>
        private int PrepareTypeHeaderFieldsData(FooterFieldDatas headerFields, int typeCol, int colSpan)
        {
            foreach (DataProvider dp in (GetReportData.InputData as IFDOfBudgetReport).DataProviders)
                headerFields.Add(FooterFieldDataFactory.CreateFooterField(1, typeCol++,
                    RCRDLExpressionFactory.CreateCustomRDLExpression(fDictAll[dp].ToString()),
                    colSpan));
            return typeCol;
        }
        //Adding total column headers
        private void PrepareTypeHeaderFieldsData(FooterFieldDatas headerFields, int termCol, FilterType type)
        {
            // In the single-filter layout this adds one row-1 cell with the filter name, at the
            // same position and span as the term cell above it.
            headerFields.Add(FooterFieldDataFactory.CreateFooterField(1, termCol,
                    RCRDLExpressionFactory.CreateCustomRDLExpression(fDictAll[type].ToString()), dataTypeCount));
        }

        /// <summary>
        /// Generates field name for column. Num is for unique generation of columns.
        /// </summary>
        private string GenerateFieldName(string termName, string valueType, string dataName, int unique)
        {
            return string.Format("{0}_{1}_{2}_{3}", termName, valueType.ToString(), dataName, unique.ToString());
        }

        /// <summary>
        /// Generates field caption for row
        /// </summary>
        private string GenerateFieldCaption(string termName, string valueType, string dataName)
        {
            return string.Format("{0} {1} {2}", termName, valueType, dataName);
        }

        /// <summary>
        /// Overloaded Method
        /// </summary>
        private string GenerateFieldCaption(string dataName)
        {
            // Returns dataName unchanged; callers build the full caption beforehand.
            return string.Format("{0}", dataName);
        }

        /// <summary>
        /// Builds the caption for deviation columns: the filter name, a space and the Ratio name,
        /// with "(%)" appended when flag, passed IsPercentDeviation by callers, is true.
        /// </summary>
        private string GeneratePercentFieldCaption(FilterType FType, bool flag)
        {
            return flag ?
                GenerateFieldCaption(fDictAll[FType] + ' ' + fDictAll[DataProvider.Ratio] + "(%)") :
                GenerateFieldCaption(fDictAll[FType] + ' ' + fDictAll[DataProvider.Ratio].ToString());
        }
        #endregion  Helper Methods
        /// <summary>
        /// Opens a client database session for the report's logon and runs the data class inside
        /// it, disposing the data class afterwards. The returned table carries the columns declared
        /// in DoFillRCFieldsList.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(this.GetReportData.LogonDetail, true))
            using (BudgetReport.BudgetReportDM reportDM = new BudgetReport.BudgetReportDM())
            {
                return reportDM.GetDataSet(this.GetReportData, this.RCReportFieldList);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Passes the report data and id to the base report unchanged.
        /// </summary>
        public BudgetReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
        #endregion

        /// <summary>
        /// Produces the report's data table. One SQL query returns a row per component and term,
        /// values are rolled up to ancestors, and the result is reshaped into one row per
        /// component, a grand-total row and TOTALn expression columns.
        /// </summary>
        public class BudgetReportDM : NECOReportDM
        {
            #region Constants
            /// <summary>
            /// Table alias prefixed to DEGTRA value columns in the select list and in the deviation
            /// SQL.
            /// </summary>
            private const string viewName = "DEGTRA.";
            private const string fRefViewName = "REFTRA.";
            /// <summary>
            /// Prefix of the TOTALn column names, numbered in the order DoFillRCFieldsList declares
            /// them.
            /// </summary>
            public const string fTotal = "TOTAL";
            #endregion
            #region Fields 
            private DataTable dtArrangedTable;

            /// <summary>
            /// Keyed by "Filter&amp;Provider&amp;termPosition", it holds the sum of that value over
            /// root components only. PrepareReportTemplate fills it and the grand-total row reads
            /// it.
            /// </summary>
            Hashtable FSumValues = new Hashtable();

            /// <summary>
            /// Keyed by "Filter&amp;Provider", or its "DS_" and "RS_" forms for deviations and
            /// ratios, it holds the per-term column names in term order for the TOTALn expressions.
            /// Entries are only ever appended, so one instance serves one GetDataSet call.
            /// </summary>
            Hashtable fStrExpTable = new Hashtable();

            /// <summary>
            /// These are copied from the input at the start of GetDataSet, and the helper methods
            /// read them instead of the input, so GetDataSet must set them first.
            /// </summary>
            FilterType[] filters;

            DataProvider[] providers;

            int[] terms;
            #endregion

            #region GetDataSet
            /// <summary>
            /// Runs the query, rolls leaf values up the tree, adds per-row deviation columns, then
            /// reshapes and totals. When no rows match, it returns the raw empty query table
            /// without the designed columns.
            /// </summary>
            public DataTable GetDataSet(ReportData rdBudgetReport, RCReportFields reportFieldsList)
            {
                IFDOfBudgetReport idBudgetReport = (IFDOfBudgetReport)rdBudgetReport.InputData;
                StringBuilder sqlText = new StringBuilder("");
                List<BasicDBParameter> parms = new List<BasicDBParameter>();
                DataTable dt = new DataTable();

                StringBuilder sb = new StringBuilder();

                filters = idBudgetReport.FilterTypes;
                providers = idBudgetReport.DataProviders;
                terms = idBudgetReport.TermIds;


                // The fixed columns come first so that the value columns start at index 6:
                // BUTCE_ISMI, MASKEYNO, BILESEN_ISMI, UST_BILESEN_ID, DONEM_ISMI and BILESEN_TIPI,
                // then one column per filter and provider, then DONEM_ID.
                sqlText.Append("SELECT MAS.BUTCE_ISMI,BILMASDONEM.MASKEYNO," +
                    "BILMASDONEM.BILESEN_ISMI BILESEN_ISMI," +
                    "BILMASDONEM.UST_BILESEN_ID, BILMASDONEM.DONEM_ISMI,BILMASDONEM.BILESEN_TIPI,");
                // Loops filter outer and provider inner. Each item is prefixed with ';', and the
                // split below drops the empty leading entry, so the items end up joined by commas.
                foreach (FilterType ft in idBudgetReport.FilterTypes)
                    foreach (DataProvider dp in idBudgetReport.DataProviders)
                        sb.Append(';' + addFilterDataSql(ft, dp));

                sqlText.Append(String.Join(",", sb.ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)));
                // BILMASDONEM pairs each selected component of the budget with each of its terms.
                // DEGTRA values are joined only for leaf rows (BILESEN_TIPI = 2), so non-leaf rows
                // start with null values.
                sqlText.Append(",BILMASDONEM.TRAKEYNO DONEM_ID FROM BUTCEMAS MAS " +
                         "LEFT OUTER JOIN " +
                        "   ( " +
                        "   SELECT BILMAS.BILESEN_ISMI,BILMAS.UST_BILESEN_ID,TRA.DONEM_ISMI, BILMAS.BUTCE_ID, " +
                        "   TRA.INCKEYNO TRAKEYNO, BILMAS.BILESEN_ID MASKEYNO, " +
                        "   BILMAS.BILESEN_KODU,BILMAS.BILESEN_TIPI  FROM BUTCEDONEMTRA TRA " +
                        "   INNER JOIN\t" +
                        "       ( " +
                        "           SELECT MAS.BUTCE_ID,BILESEN_ID,MAS.BILESEN_KODU,MAS.BILESEN_ISMI, " +
                        "           MAS.UST_BILESEN_ID,MAS.DURUMU,MAS.BILESEN_TIPI ");

                // Without top components, the component list comes from NSF_ANABILESENGETIR for
                // the budget id. Otherwise it is the union, over each top component, of the ids
                // returned by NSF_USTBILESENBUL and NSF_ALTBILESENBUL.
                if (RCCoreLib.NotAssigned(idBudgetReport.TopComponents))
                    sqlText.Append(
                               "FROM NSF_ANABILESENGETIR(" + idBudgetReport.BudgetId.ToString() + ",4) " +
                               "           INNER JOIN TBLBUTCEBILESENMAS MAS ON ( MAS.INCKEYNO = BILESEN_ID ) ");
                else
                {
                    sqlText.Append(
                               "FROM TBLBUTCEBILESENMAS MAS INNER JOIN (");
                    List<string> lst = new List<string>();
                    const string cstQueryAssignPoint = @"SELECT BILESEN_ID FROM {0}";
                    const string cstUnionAll = @"UNION SELECT ";
                    const string cstUnionNoColumns = @"BILESEN_ID FROM ";
                    for (int i = 0; i < idBudgetReport.TopComponents.Length; i++)
                    {
                        lst.Add(
                               string.Format(cstQueryAssignPoint, RCDBCoreLib.GetDBFunctionCall("NSF_USTBILESENBUL(" + idBudgetReport.TopComponents[i] + ") ")) +
                               cstUnionAll + cstUnionNoColumns + RCDBCoreLib.GetDBFunctionCall("NSF_ALTBILESENBUL(" + idBudgetReport.TopComponents[i] + ") ")
                        );
                    }
                    // UNION between the per-component queries removes repeated ids, so a component
                    // reached from two top components appears once.
                    sqlText.Append(String.Join(" UNION ", lst.ToArray()));
                    sqlText.Append(@")" + RCDBCoreLib.GetInnerQueryAlias("BILTBL") + " ON ( MAS.INCKEYNO = BILTBL.BILESEN_ID ) ");
                }

                // A report that is not detailed keeps only components with no parent.
                if (!idBudgetReport.Detailed)
                    sqlText.Append(
                               "WHERE MAS.UST_BILESEN_ID IS NULL ");
                // Only components with DURUMU = 2 are kept, joined to the budget's terms and then
                // to the leaf values.
                sqlText.Append(") " + RCDBCoreLib.GetInnerQueryAlias("BILMAS") +
                    " ON (BILMAS.BUTCE_ID = TRA.BUTCE_ID) WHERE BILMAS.DURUMU=2 ) " + RCDBCoreLib.GetInnerQueryAlias("BILMASDONEM") +
                    " ON (BILMASDONEM.BUTCE_ID = MAS.INCKEYNO) " +
                    "LEFT OUTER JOIN BILESENDONEMDEGERTRA DEGTRA " +
                    "ON (DEGTRA.DONEM_ID = BILMASDONEM.TRAKEYNO AND DEGTRA.BILESEN_ID = BILMASDONEM.MASKEYNO AND BILMASDONEM.BILESEN_TIPI=2) ");

                // The budget code is bound as a parameter, while BudgetId and TopComponents above
                // are written into the SQL text.
                sqlText.Append(" WHERE MAS.BUTCE_KODU = " + RCDBCoreLib.GetParam("BUDGETCODE"));

                parms.Add(new BasicDBParameter()
                {
                    Name = "BUDGETCODE",
                    NativeType = typeof(string),
                    Value = idBudgetReport.BudgetCode
                });

                // Keeps only budgets with status 3 or 5 and only the chosen terms; the IN list
                // comes from addArraySql, which is given parms.
                sqlText.Append(" AND ( MAS.DURUMU = 3 OR MAS.DURUMU = 5 )");
                sqlText.Append(" AND BILMASDONEM.TRAKEYNO IN " + addArraySql(idBudgetReport.TermIds, parms));
                // This ordering places each component's term rows next to each other in term id
                // order. PrepareReportTemplate depends on it to read a component's terms as a
                // block of TermIds.Length rows.
                sqlText.Append(" ORDER BY BILMASDONEM.BILESEN_KODU,BILMASDONEM.MASKEYNO,BILMASDONEM.UST_BILESEN_ID, BILMASDONEM.TRAKEYNO ");

                dt = base.Fill(sqlText.ToString(), parms.ToArray());
                // This is the index of the last value column: 5 plus one per filter and provider.
                // Two filters and two providers give 9, so the value columns are 6 to 9.
                int valueColCount = 5 + (idBudgetReport.FilterTypes.Length * idBudgetReport.DataProviders.Length);
                if (dt.Rows.Count == 0)
                    return dt;

                #region Start Cumulation Proc
                // Cumulation adds each leaf row's values to its parent row for the same term, then
                // to that parent's parent, up to a root. Parent values that are DBNull count as 0.
                var bottompoints = dt.AsEnumerable().Where(rows => Convert.ToByte(rows["BILESEN_TIPI"]) == 2);
                DataRow row = null;
                foreach (var item in bottompoints)
                {
                    // A null parent id maps to 0, which GetParentRow answers with null, ending the
                    // walk at a root.
                    row = GetParentRow(dt, object.Equals(item["UST_BILESEN_ID"], System.DBNull.Value) ? 0 : Convert.ToInt32(item["UST_BILESEN_ID"]),
                        object.Equals(item["DONEM_ID"], DBNull.Value) ? 0 : Convert.ToInt32(item["DONEM_ID"]));
                    while (RCCoreLib.Assigned(row))
                    {
                        // Walks the value columns from the last down to index 6, leaving the fixed
                        // columns at 0 to 5 untouched.
                        for (int j = valueColCount; j > 5; j--)
                        {
                            row[j] = (object.Equals(row[j], System.DBNull.Value) ? 0 : Convert.ToDouble(row[j])) + Convert.ToDouble(item[j]);
                        }
                        row = GetParentRow(dt, object.Equals(row["UST_BILESEN_ID"], System.DBNull.Value) ? 0 : Convert.ToInt32(row["UST_BILESEN_ID"]),
                            object.Equals(row["DONEM_ID"], DBNull.Value) ? 0 : Convert.ToInt32(row["DONEM_ID"]));
                    }
                }
                #endregion End Cumulation Proc

                #region Deviations and rates
                // For each non-Plan filter and provider, adds a computed column named from
                // fHtDeviations, built from the filter's result column and the Plan column. With
                // PrintRatio the Plan term is wrapped in IIf guards on a positive Plan value. The
                // DataTable evaluates these expressions on read, so they reflect the rolled-up
                // values.
                var fss_epiphan = idBudgetReport.FilterTypes.Where(x => x != FilterType.Plan);
                foreach (FilterType ftepi in fss_epiphan)
                    foreach (DataProvider dpepi in idBudgetReport.DataProviders)
                        dt.Columns.Add(new DataColumn((string)fHtDeviations[GetFilterKey(ftepi, dpepi)], typeof(double),
                            (idBudgetReport.PrintRatio) ?
                            (string)fHtAlias[GetFilterKey(ftepi, dpepi)] + "-" +
                            (string)fHtFilterProviders[GetFilterKey(FilterType.Plan, dpepi)] + "/" +
                            "IIf(" + (string)fHtFilterProviders[GetFilterKey(FilterType.Plan, dpepi)] + ">0," + (string)fHtFilterProviders[GetFilterKey(FilterType.Plan, dpepi)] + ",1)*" +
                            "IIf(" + (string)fHtFilterProviders[GetFilterKey(FilterType.Plan, dpepi)] + ">0,1,0)" :
                            (string)fHtAlias[GetFilterKey(ftepi, dpepi)] + "-" + (string)fHtFilterProviders[GetFilterKey(FilterType.Plan, dpepi)]
                            ));
                #endregion

                // Reshaping reads the deviation columns added above by name, so they must exist
                // first.
                dtArrangedTable = PrepareReportTemplate(dt, idBudgetReport);
                return prepareTotalValueColumns(dtArrangedTable, idBudgetReport);
            }
            #endregion

            #region Helper Methods
            #region GetParentRow
            /// <summary>
            /// Returns the row of component ParentId for term TermId, or null when ParentId is 0.
            /// First throws an InvalidOperationException if no such row is in the result.
            /// </summary>
            private DataRow GetParentRow(DataTable dtBudgetReport, int ParentId, int TermId)
            {
                if (ParentId == 0)
                    return null;
                return dtBudgetReport.AsEnumerable().Where(
                    row => Convert.ToInt32(row["MASKEYNO"]) == ParentId
                        && Convert.ToInt32(row["DONEM_ID"]) == TermId).First();
            }
            #endregion
            #region getSumKey
            /// <summary>
            /// Builds a key such as "Actual&amp;Total&amp;1". Callers pass the term's position in
            /// the term list, not its id.
            /// </summary>
            private string getSumkey(FilterType ft, DataProvider dp, int TermId)
            {
                return GetFilterKey(ft, dp) + '&' + TermId.ToString();
            }
            #endregion
            #region PrepareSumTable
            /// <summary>
            /// Seeds every sum key with 0 for each provider, filter and term position, so later
            /// reads and additions start from zero.
            /// </summary>
            private void PrepareSumTable(IFDOfBudgetReport idReportData)
            {
                foreach (DataProvider dp in idReportData.DataProviders)
                    foreach (FilterType ft in idReportData.FilterTypes)
                        for (int i = 0; i < idReportData.TermIds.Length; i++)
                            FSumValues[getSumkey(ft, dp, i)] = 0;
            }
            #endregion
            #region prepareReportTemplate
            /// <summary>
            /// Builds the designed table: one row per component, with columns named per term
            /// position, followed by a grand-total row whose MASKey is -1.
            /// </summary>
            private DataTable PrepareReportTemplate(DataTable dtBudgetReport, IFDOfBudgetReport idReportData)
            {
                //Creating Column Template
                DataTable dtDesigned = new DataTable();
                createColumnHeaders(dtBudgetReport, dtDesigned, idReportData);
                PrepareSumTable(idReportData);
                DataRow row;
                int i = 0;
                string
                    s = string.Empty;

                var fss = filters.Where(x => x != FilterType.Plan);

                // Rows i to i + terms.Length - 1 of the query result form one component's terms.
                // This relies on the ORDER BY and on every component having a row for each term.
                for (; i < dtBudgetReport.Rows.Count; )
                {

                    row = dtDesigned.NewRow();

                    // PARENTID -1 marks a root in the designed table.
                    row["MASKey"] = dtBudgetReport.Rows[i]["MASKEYNO"];
                    row["COMPNAME"] = dtBudgetReport.Rows[i]["BILESEN_ISMI"];
                    row["PARENTID"] = object.Equals(dtBudgetReport.Rows[i]["UST_BILESEN_ID"], System.DBNull.Value) ?
                        -1 : dtBudgetReport.Rows[i]["UST_BILESEN_ID"];


                    for (int j = 0; j < terms.Length; j++)
                    {

                        foreach (DataProvider dp in providers)
                        {
                            #region Values
                            foreach (FilterType ft in filters)
                            {
                                s = getSumkey(ft, dp, j);
                                colName = fHtAlias[GetFilterKey(ft, dp)].ToString();
                                ColumnHeader = GenerateFieldName("T" + j.ToString(), colName, j);
                                // Values move from the query's alias column of term row i + j into
                                // "T{j}_{alias}_{j}", with DBNull stored as 0.
                                row[ColumnHeader] = !object.Equals(dtBudgetReport.Rows[j + i][colName], DBNull.Value) ?
                                    Convert.ToDouble(dtBudgetReport.Rows[j + i][colName]) : 0;

                                // Only roots are summed. After cumulation each root already holds
                                // its subtree's totals, so every leaf is counted once.
                                if (Convert.ToInt32(row["PARENTID"]) == -1)
                                    FSumValues[s] = Convert.ToDouble(FSumValues[s]) + Convert.ToDouble(row[ColumnHeader]);

                            }
                            #endregion
                            // Deviation and ratio values are copied from the query's columns of
                            // the same term row.
                            if (idReportData.PrintDeviation)
                            {
                                foreach (FilterType ft in fss)
                                {
                                    colDev = (string)fHtDeviations[GetFilterKey(ft, dp)];
                                    ColumnHeader = GenerateFieldName("T" + j.ToString(), colDev, j);
                                    row[ColumnHeader] =
                                    !object.Equals(dtBudgetReport.Rows[j + i][colDev], DBNull.Value) ?
                                    Convert.ToDouble(dtBudgetReport.Rows[j + i][colDev]) : 0;
                                }
                            }
                            if (idReportData.PrintRatio)
                            {
                                foreach (FilterType ft in fss)
                                {
                                    colDev = (string)fHtRatios[GetFilterKey(ft, dp)];
                                    ColumnHeader = GenerateFieldName("T" + j.ToString(), colDev, j);
                                    row[ColumnHeader] =
                                    !object.Equals(dtBudgetReport.Rows[j + i][colDev], DBNull.Value) ?
                                    Convert.ToDouble(dtBudgetReport.Rows[j + i][colDev]) : 0;
                                }
                            }
                        }
                    }
                    // MASKey is the primary key, so a component repeated in the query result would
                    // make this Add throw a ConstraintException.
                    dtDesigned.Rows.Add(row);
                    i += terms.Length;
                }

                #region Total Code
                //Counting and calculating Summary Values

                //-1 column means sum column at the bottom.
                row = dtDesigned.NewRow();
                // The grand-total row has MASKey -1, parent -1 and the localized Amount name as
                // its caption.
                row["MASKey"] = "-1";
                row["COMPNAME"] = fDictAll[DataProvider.Amount];
                row["PARENTID"] = -1;
                // pclsTotalDP holds each filter and provider's root sum across all terms; the
                // ratio totals below divide by its Plan entry.
                Hashtable pclsTotalDP = new Hashtable();
                #region First For
                string dpKey = string.Empty;
                for (int termIx = 0; termIx < terms.Length; termIx++)
                    foreach (DataProvider dp in providers)
                        foreach (FilterType ft in filters)
                        {
                            dpKey = GetFilterKey(ft, dp);
                            if (!pclsTotalDP.ContainsKey(dpKey)) pclsTotalDP[dpKey] = 0;
                            pclsTotalDP[dpKey] = Convert.ToDouble(pclsTotalDP[dpKey]) + Convert.ToDouble(FSumValues[getSumkey(ft, dp, termIx)]);
                        }
                #endregion
                fss = idReportData.FilterTypes.Where(x => x != FilterType.Plan);

                // Fills the grand-total row per term position from FSumValues.
                for (int termIx = 0; termIx < terms.Length; termIx++)
                {
                    foreach (DataProvider dp in providers)
                    {
                        foreach (FilterType ft in filters)
                        {
                            s = getSumkey(ft, dp, termIx);
                            ColumnHeader = GenerateFieldName("T" + termIx.ToString(),
                                fHtAlias[GetFilterKey(ft, dp)].ToString(), termIx);
                            row[ColumnHeader] = Convert.ToDouble(FSumValues[s]);
                        }
                        if (idReportData.PrintDeviation)
                        {
                            foreach (FilterType ft in fss)
                            {
                                dpKey = GetFilterKey(ft, dp);
                                colDev = (string)fHtDeviations[dpKey];
                                ColumnHeader = GenerateFieldName("T" + termIx.ToString(), colDev, termIx);
                                // Deviation is the filter sum minus the Plan sum, or 0 when the
                                // Plan sum is 0. With IsPercentDeviation a nonzero result becomes
                                // a percentage of Plan: Actual 250 and Plan 200 give 50, then 25.
                                row[ColumnHeader] = Convert.ToDouble(FSumValues[getSumkey(FilterType.Plan, dp, termIx)]) == 0.0 ? 0 :
                                    Convert.ToDouble(FSumValues[getSumkey(ft, dp, termIx)]) -
                                    Convert.ToDouble(FSumValues[getSumkey(FilterType.Plan, dp, termIx)]);
                                if (idReportData.IsPercentDeviation && Convert.ToDouble(row[ColumnHeader]) != 0)
                                    row[ColumnHeader] = (Convert.ToDouble(row[ColumnHeader]) / Convert.ToDouble(FSumValues[getSumkey(FilterType.Plan, dp, termIx)])) * 100;
                            }
                        }
                        if (idReportData.PrintRatio)
                        {
                            foreach (FilterType ft in fss)
                            {
                                dpKey = GetFilterKey(ft, dp);
                                colDev = (string)fHtRatios[dpKey];
                                ColumnHeader = GenerateFieldName("T" + termIx.ToString(), colDev, termIx);
                                // Ratio is the filter's cumulative sum up to this term divided by
                                // the Plan total over all terms, times 100, or 0 when that total
                                // is 0. Actual 100 and 150 in terms 0 and 1 with a Plan total of
                                // 500 give 20, then 50.
                                row[ColumnHeader] =
                                    Convert.ToDouble(pclsTotalDP[GetFilterKey(FilterType.Plan, dp)]) == 0 ? 0
                                    : (getCumulativeValue(ft, dp, termIx) / Convert.ToDouble(pclsTotalDP[GetFilterKey(FilterType.Plan, dp)])) * 100;
                            }
                        }
                    }
                }
                dtDesigned.Rows.Add(row);
                #endregion
                return dtDesigned;
            }

            /// <summary>
            /// Sums the root totals of term positions 0 through termId inclusive; termId is a
            /// position, so 1 covers the first two terms.
            /// </summary>
            private double getCumulativeValue(FilterType FType, DataProvider DPType, int termId)
            {
                double pdblSum = 0;
                for (int i = 0; i <= termId; i++)
                    pdblSum += Convert.ToDouble(FSumValues[getSumkey(FType, DPType, i)]);
                return pdblSum;
            }

            /// <summary>
            /// Adds the TOTALn expression columns in the order DoFillRCFieldsList declared them.
            /// Each expression joins the per-term column names collected in fStrExpTable with "+",
            /// e.g. "T0_G_ADET_0+T1_G_ADET_1".
            /// </summary>
            private DataTable prepareTotalValueColumns(DataTable dtDesigned, IFDOfBudgetReport idReportData)
            {
                #region Column totals
                //Here it makes pure addition according to given filter types and data privider. 
                int ix = 0;
                var dps = providers.Where(x => x != DataProvider.Price && x != DataProvider.FirmFXPrice);
                foreach (DataProvider dp in dps)
                    foreach (FilterType ft in filters)
                    {
                        dtDesigned.Columns.Add(fTotal + ix.ToString(), typeof(double),
                        string.Join("+", (fStrExpTable[GetFilterKey(ft, dp)] as List<string>).ToArray()));
                        ix++;
                    }
                // For Price and FirmFXPrice, "/" and the term count are appended to the joined
                // per-term expression.
                dps = providers.Where(x => x == DataProvider.Price || x == DataProvider.FirmFXPrice);
                foreach (DataProvider dp in dps)
                    foreach (FilterType ft in filters)
                    {
                        dtDesigned.Columns.Add(fTotal + ix.ToString(), typeof(double),
                          string.Join("+", (fStrExpTable[GetFilterKey(ft, dp)] as List<string>).ToArray()) + "/" + terms.Length);
                        ix++;
                    }
                dps = providers.Where(x => x != DataProvider.Price && x != DataProvider.FirmFXPrice);
                IEnumerable<FilterType> fss;
                fss = filters.Where(x => x != FilterType.Plan);
                string[] strTolArr = null;
                if (idReportData.PrintDeviation)
                    foreach (DataProvider dp in dps)
                        foreach (FilterType ft in fss)
                        {
                            // Deviation totals join the per-term deviation columns listed under
                            // the "DS_" key.
                            dtDesigned.Columns.Add(fTotal + ix.ToString(), typeof(double), string.Concat (string.Join("+", (fStrExpTable["DS_" + GetFilterKey(ft, dp)]  as List<string>).ToArray()),""));
                            ix++;
                        }

                if (idReportData.PrintRatio)
                    foreach (DataProvider dp in dps)
                        foreach (FilterType ft in fss)
                        {
                            // Ratio totals of non-price providers take only the last term's ratio
                            // column, since each term's ratio in the total row is already
                            // cumulative.
                            strTolArr = (fStrExpTable["RS_" + GetFilterKey(ft, dp)] as List<string>).ToArray();
                            dtDesigned.Columns.Add(fTotal + ix.ToString(), typeof(double), strTolArr[strTolArr.Length - 1]);
                            ix++;
                        }


                dps = providers.Where(x => x == DataProvider.Price || x == DataProvider.FirmFXPrice);

                if (idReportData.PrintDeviation)
                    foreach (DataProvider dp in dps)
                        foreach (FilterType ft in fss)
                        {
                            dtDesigned.Columns.Add(fTotal + ix.ToString(), typeof(double),
                            string.Join("+", (fStrExpTable["DS_" + GetFilterKey(ft, dp)] as List<string>).ToArray()) + "/" + terms.Length);
                            ix++;
                        }

                if (idReportData.PrintRatio)
                    foreach (DataProvider dp in dps)
                        foreach (FilterType ft in fss)
                        {
                            dtDesigned.Columns.Add(fTotal + ix.ToString(), typeof(double),
                                     string.Join("+", (fStrExpTable["RS_" + GetFilterKey(ft, dp)] as List<string>).ToArray()) + "/" + terms.Length);
                            ix++;
                        }
                #endregion Column totals
                return dtDesigned;
            }
            #endregion
            #region createColumnHeaders
            /// <summary>
            /// Creates a plain column with the given type and read-only and unique flags.
            /// </summary>
            private DataColumn createBasicColumn(Type type, string colName, Boolean isReadOnly, Boolean isUnique)
            {
                return new DataColumn(colName, type) { ReadOnly = isReadOnly, Unique = isUnique };
            }
            /// <summary>
            /// Creates MASKey (unique, the primary key), COMPNAME and PARENTID. Then, for each term
            /// position, provider and filter, it adds a Single column for each value, deviation and
            /// ratio, and registers each name in fStrExpTable for the totals.
            /// </summary>
            private void createColumnHeaders(DataTable dtBudgetReport, DataTable dtDesigned, IFDOfBudgetReport idReportData)
            {
                dtDesigned.Columns.Add(createBasicColumn(typeof(int), "MASKey", false, true));
                dtDesigned.PrimaryKey = new DataColumn[] { dtDesigned.Columns[0] };
                dtDesigned.Columns.Add(createBasicColumn(typeof(string), "COMPNAME", false, false));
                dtDesigned.Columns.Add(createBasicColumn(typeof(int), "PARENTID", false, false));
                DataRow drRoot = dtDesigned.NewRow();
                drRoot["MASKey"] = dtBudgetReport.Rows[0]["MASKEYNO"];
                drRoot["COMPNAME"] = dtBudgetReport.Rows[0]["BILESEN_ISMI"];
                drRoot["PARENTID"] = object.Equals(dtBudgetReport.Rows[0]["UST_BILESEN_ID"], System.DBNull.Value) ?
                    -1 : dtBudgetReport.Rows[0]["UST_BILESEN_ID"];
                //Creating Columns
                var fss = filters.Where(x => x != FilterType.Plan);
                for (int j = 0; j < terms.Length; j++)
                {
                    foreach (DataProvider dp in providers)
                    {
                        foreach (FilterType ft in filters)
                        {
                            colName = fHtAlias[GetFilterKey(ft, dp)].ToString();
                            AddCumulativeColumn(GetFilterKey(ft, dp), colName, j);
                            ColumnAdderHelper(dtDesigned, "T" + j.ToString(), colName, j);
                        }

                        if (idReportData.PrintDeviation)
                            foreach (FilterType ft in fss)
                            {
                                colDev = (string)fHtDeviations[GetFilterKey(ft, dp)];
                                ColumnAdderHelper(dtDesigned, "T" + j.ToString(), colDev, j);
                                AddCumulativeColumn("DS_" + GetFilterKey(ft, dp), colDev, j);
                            }
                        if (idReportData.PrintRatio)
                            foreach (FilterType ft in fss)
                            {
                                colDev = (string)fHtRatios[GetFilterKey(ft, dp)];
                                ColumnAdderHelper(dtDesigned, "T" + j.ToString(), colDev, j);
                                AddCumulativeColumn("RS_" + GetFilterKey(ft, dp), colDev, j);
                            }
                    }
                }
            }
            /// <summary>
            /// Appends the per-term column name to the list under sumFieldKey, creating the list on
            /// first use, and returns the key.
            /// </summary>
            private string AddCumulativeColumn(string sumFieldKey, string fieldName, int i)
            {
                if (!fStrExpTable.ContainsKey(sumFieldKey))
                    fStrExpTable[sumFieldKey] = new List<string>();
                (fStrExpTable[sumFieldKey] as List<string>).Add(GenerateFieldName("T" + i.ToString(), fieldName, i));

                return sumFieldKey;
            }
            /// <summary>
            /// Adds a column named by GenerateFieldName of type Single, so stored doubles are kept
            /// at single precision.
            /// </summary>
            private static void ColumnAdderHelper(DataTable dt, string termName, string dataName, int unique)
            {
                string tst = GenerateFieldName(termName, dataName, unique);
                dt.Columns.Add(new DataColumn(tst, typeof(Single)));
            }

            /// <summary>
            /// Builds a three-part name, e.g. ("T1", "P_TUTAR", 1) gives "T1_P_TUTAR_1". The outer
            /// report calls this same method, so its declared fields match these columns.
            /// </summary>
            public static string GenerateFieldName(string termName, string dataName, int unique)
            {
                return string.Format("{0}_{1}_{2}", termName, dataName, unique.ToString());
            }


            #endregion


            #region getDevSql
            /// <summary>
            /// Format for a deviation select item: {0} table prefix, {1} compared column, {2} Plan
            /// column, {3} alias. The percent form divides by NULLIF on Plan, so a zero Plan yields
            /// null and the null function falls back to the compared value; 250 against 200 gives
            /// 25.
            /// </summary>
            private string getFormatDev(Boolean isDeviationPercent)
            {
                return isDeviationPercent ?
                    RCDBCoreLib.GetDBNullFunction() + "((({0}{1}-{0}{2})*100)/NULLIF({0}{2},0),{0}{1}) {3}"
                    :
                    "({0}{1}-{0}{2}) {3}";
            }

            /// <summary>
            /// Format for a ratio select item: {0} names a cumulative-value database function, {1}
            /// is the provider code from GetDPType and {2} the alias. The value is divided by
            /// NSF_PLANYILTOPLAMGETIR for the same component and multiplied by 100; NULLIF guards a
            /// zero divisor, and the null function turns null into 0.
            /// </summary>
            private string getFormatRat()
            {
                return RCDBCoreLib.GetDBNullFunction() + "(" +
                    RCDBCoreLib.GetDBFunctionName("{0}") +
                    "( BILMASDONEM.MASKEYNO,BILMASDONEM.TRAKEYNO,{1} )/ NULLIF(" +
                    RCDBCoreLib.GetDBFunctionName("NSF_PLANYILTOPLAMGETIR") +
                    "( BILMASDONEM.MASKEYNO,{1}),0)*100,0) {2}";
            }

            /// <summary>
            /// Provider code passed to the ratio functions: Total 1, FirmFXAmount 2, Quantity 3,
            /// Price 4, anything else 5.
            /// </summary>
            private int GetDPType(DataProvider data)
            {
                switch (data)
                {
                    case DataProvider.Total:
                        return 1;
                    case DataProvider.FirmFXAmount:
                        return 2;
                    case DataProvider.Quantity:
                        return 3;
                    case DataProvider.Price:
                        return 4;
                    default:
                        return 5;
                }
            }

            /// <summary>
            /// For Actual price types, the compared value is the unprefixed CASE expression from
            /// fHtAPStDev, since the Actual Price entries in fHtFilterProviders carry their own
            /// alias. Every other pair uses DEGTRA-prefixed columns, and the alias always comes
            /// from fHtDeviations for first.
            /// </summary>
            private string getDevSQL(FilterType first, FilterType second, DataProvider data, Boolean isDeviationPercent)
            {
                if (data == DataProvider.FirmFXPrice || data == DataProvider.Price)
                {
                    if (first == FilterType.Actual)
                    {
                        return string.Format(getFormatDev(isDeviationPercent), string.Empty, fHtAPStDev[GetFilterKey(FilterType.Actual, data)],
                            fHtFilterProviders[GetFilterKey(FilterType.Plan, data)], fHtDeviations[GetFilterKey(first, data)]);
                    }
                }

                return string.Format(getFormatDev(isDeviationPercent), viewName, fHtFilterProviders[GetFilterKey(first, data)],
                    fHtFilterProviders[GetFilterKey(FilterType.Plan, data)], fHtDeviations[GetFilterKey(first, data)]);
            }

            /// <summary>
            /// Uses NSF_MUHKUMULEDEGERGETIR for Actual and NSF_GRCKLSNKUMULEDEGERGETIR for any
            /// other filter.
            /// </summary>
            private string getDevRat(FilterType first, DataProvider data)
            {
                return string.Format(getFormatRat(),
                    (first == FilterType.Actual ? "NSF_MUHKUMULEDEGERGETIR" : "NSF_GRCKLSNKUMULEDEGERGETIR"),
                    GetDPType(data), fHtRatios[GetFilterKey(first, data)]);
            }

            /// <summary>
            /// Returns a comma-led list of ratio select items, one per non-Plan filter and
            /// provider, or an empty string when ratios are off or no item is produced.
            /// </summary>
            private string getRatioSQL(IFDOfBudgetReport idBudgetReport)
            {
                var fss = idBudgetReport.FilterTypes.Where(x => x != FilterType.Plan);
                if (!idBudgetReport.PrintRatio || !RCCoreLib.Assigned(fss)) return string.Empty;
                List<string> strTolArr = new List<string>();
                foreach (FilterType ft in fss)
                    foreach (DataProvider cf in idBudgetReport.DataProviders)
                        strTolArr.Add(getDevRat(ft, cf));

                if (strTolArr.Count > 0)
                    return "," + string.Join(",", strTolArr.ToArray());
                else return string.Empty;
            }

            /// <summary>
            /// Returns a comma-led list of deviation select items against Plan, one per non-Plan
            /// filter and provider, or an empty string when deviations are off or no item is
            /// produced.
            /// </summary>
            private string getDeviationSQL(IFDOfBudgetReport idBudgetReport)
            {
                var fss = idBudgetReport.FilterTypes.Where(x => x != FilterType.Plan);
                if (!idBudgetReport.PrintDeviation || !RCCoreLib.Assigned(fss)) return string.Empty;
                List<string> strTolArr = new List<string>();
                foreach (FilterType ft in fss)
                    foreach (DataProvider cf in idBudgetReport.DataProviders)
                        strTolArr.Add(getDevSQL(ft, FilterType.Plan, cf, idBudgetReport.IsPercentDeviation));


                if (strTolArr.Count > 0)
                    return "," + string.Join(",", strTolArr.ToArray());
                else return string.Empty;
            }
            #endregion

            #region Generic Query Components
            /// <summary>
            /// Revised values are read through the REFTRA. prefix.
            /// </summary>
            protected string addRevisedSql(DataProvider dataCol)
            {
                return fRefViewName + fHtFilterProviders[GetFilterKey(FilterType.Revised, dataCol)];
            }

            /// <summary>
            /// Price and FirmFXPrice items are emitted without a prefix, since the Actual ones are
            /// CASE expressions that already name DEGTRA columns. Other pairs are prefixed, so Plan
            /// Quantity gives "DEGTRA.P_MIKTAR".
            /// </summary>
            protected string addFilterDataSql(FilterType filter, DataProvider dataCol)
            {
                //Because base table is DEGTRA.
                return (dataCol != DataProvider.FirmFXPrice && dataCol != DataProvider.Price ? viewName : "") + fHtFilterProviders[GetFilterKey(filter, dataCol)];
            }
            #endregion
            #endregion
        }
    }
}
