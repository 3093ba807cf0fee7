/*
 * Builds a customer aging list. The nested data module asks the aging business layer for aging
 * entries per customer and filters them. It turns each kept entry into one DataTable row carrying
 * customer master data, an optional currency conversion and optional date-interval buckets. The
 * report class then describes that table to the reporting engine. DoBeforeReportSetup caches the
 * input options (id) and the settings object (fG_V) that every later override reads, and
 * DoFillRCFieldsList records the column positions the header and footer builders count from, so
 * these lists must keep the same order. Groups nest customer, then project or salesman, then
 * currency type, and custom VB functions embedded in the report compute per-interval average days
 * in the totals footer.
 */
namespace Dorlevel.RCReporting.Core.Customer
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Text;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Customer;
    using Dorlevel.DAL.Core.Customer.Reports;
    using Dorlevel.DAL.Core.Customer.Reports.Common;
    using Dorlevel.Core;
    using Dorlevel.Forerunner;
    using Dorlevel.Data;
    using Dorlevel.Packages;
    using Dorlevel.Reporting;
    using Dorlevel.Reporting.Grouping;
    using Dorlevel.Reporting.Style;
    using Dorlevel.ReportingService;
    using RCFRBridge;
    using global::RCReporting.Common.Customer;

    /// <summary>
    /// Every override below reads id and fG_V, which DoBeforeReportSetup sets, so none of them may
    /// run before it. DoGetDataTable hands row building to the nested DebitCreditAgingListDM, while
    /// the other overrides only describe how the engine lays out and totals that table.
    /// </summary>
    public class DebitCreditAgingListReport : RCStandardReport
    {
        /// <summary>
        /// Data module that turns the business-layer aging result into the flat DataTable the
        /// report binds to. DoGetDataTable creates one instance per call and disposes it right
        /// after, so its project-description cache lasts for one data pass.
        /// </summary>
        private class DebitCreditAgingListDM : CustomerCommonDM
        {
            /// <summary>
            /// Upper bound on interval buckets. PrepareAgingTable creates Interval_0 to Interval_7
            /// and TarAraAdatField_0 to TarAraAdatField_8, so an input IntrvalCount above 8 would
            /// make prepareReportTemplate address a column that is not in the table, and the
            /// DataRow indexer would throw.
            /// </summary>
            private const int MAX_INTERVAL_LIST = 8;

            /// <summary>
            /// Report that owns this module; every InvokeBll call and the inherited currency
            /// helpers go through it.
            /// </summary>
            private RCBaseReport parentReport;
            /// <summary>
            /// Project descriptions keyed by project code, filled by GetProjectDesc so repeated
            /// codes across rows do not trigger repeated business-layer lookups.
            /// </summary>
            private Hashtable fProjectDescBuff = new Hashtable();

            private System.Data.DataTable dtArrangedTable;

            /// <summary>
            /// Settings object; row building reads FirmFXType, FXRatio, FXSystem and ProjectSupport
            /// from it.
            /// </summary>
            private IGV G_V;

            public DebitCreditAgingListDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                // global eklendi.
                using (FrBridgeGlobal logo3GBridge = new FrBridgeGlobal())
                {
                    // The settings object is read from RCBasisClass inside the using block, before
                    // the bridge is disposed; the as-cast leaves G_V null if RCBasisClass is not
                    // an IGV.
                    G_V = logo3GBridge.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// Defines every column a row may fill, as one fixed schema; the options only decide
            /// which columns prepareReportTemplate writes. Columns it skips stay DBNull, except the
            /// interval and TarAraAdat columns, which default to 0 so that report sums treat
            /// untouched buckets as zero.
            /// </summary>
            private void PrepareAgingTable(System.Data.DataTable table, IFDOfCustDebCreditAgingList id)
            {
                table.Columns.Add("CARI_KOD", typeof(string));
                table.Columns.Add("CARI_ISIM", typeof(string));
                table.Columns.Add("CARI_TIP", typeof(string));
                table.Columns.Add("GRUP_KODU", typeof(string));
                table.Columns.Add("CARI_ADRES", typeof(string));
                table.Columns.Add("CARI_ILCE", typeof(string));
                table.Columns.Add("CARI_IL", typeof(string));
                table.Columns.Add("SUBE_KODU", typeof(string));
                table.Columns.Add("CARI_TEL", typeof(string));
                table.Columns.Add("DOVIZ_TIPI", typeof(byte));
                table.Columns.Add("belge_no", typeof(string));
                table.Columns.Add("tarih", typeof(DateTime));
                table.Columns.Add("aciklama", typeof(string));
                table.Columns.Add("CAHAR_VADE_TARIHI", typeof(DateTime));
                table.Columns.Add("INTERNALTRANSACTIONTYPE", typeof(string));
                table.Columns.Add("INC_KEY_NUMBER", typeof(int));
                table.Columns.Add("DOVIZ_TURU", typeof(int));
                // DOVIZ_ISIM exists only when grouping on currency type, and prepareReportTemplate
                // writes it under the same condition; the two checks must stay paired or the row
                // write would hit a missing column.
                if (id.GroupingOnFXType)
                {
                    table.Columns.Add("DOVIZ_ISIM", typeof(string));
                }
                table.Columns.Add("RAPOR_KODU", typeof(string));
                table.Columns.Add("rapor_kodu2", typeof(string));
                table.Columns.Add("we_KODU", typeof(string));
                table.Columns.Add("PROJE_KODU", typeof(string));
                table.Columns.Add("PROJE_DESC", typeof(string));
                table.Columns.Add("BORC", typeof(double));
                table.Columns.Add("ALACAK", typeof(double));
                table.Columns.Add("AMOUNT", typeof(double));
                table.Columns.Add("DAY", typeof(int));
                table.Columns.Add("ADAT", typeof(double));
                table.Columns.Add("RealAmount", typeof(double));
                table.Columns.Add("RealFXAmount", typeof(double));
                table.Columns.Add("kayitY", typeof(int));
                table.Columns.Add("B_A", typeof(string));
                table.Columns.Add("RiskAmount", typeof(double));
                table.Columns.Add("FATDAY", typeof(int));
                table.Columns.Add("FDovTutar", typeof(double));
                table.Columns.Add("TotalDelayDay", typeof(int));
                table.Columns.Add("TotalFAmount", typeof(double));
                table.Columns.Add("TotalFatDay", typeof(double));
                table.Columns.Add("VadesiGecmisToplam", typeof(double));

                // Holds BaseDate plus the summary's TotalDelayDay; the customer footer shows it
                // only when that day count is positive.
                table.Columns.Add("DelayDateCalculated", typeof(DateTime));

                DataColumn undueCaptionCol = table.Columns.Add("UndueCaption", typeof (double));
                undueCaptionCol.DefaultValue = 0;
                // For each bucket i from 0 to 7 this adds Interval_i for the bucket amount and
                // TarAraAdatField_i for the days-from-base-date times amount.
                for (int i = 0; i < MAX_INTERVAL_LIST; ++i)
                {
                    undueCaptionCol = table.Columns.Add(GetIntervalFieldName(i), typeof (double));
                    undueCaptionCol.DefaultValue = 0;
                    undueCaptionCol = table.Columns.Add(GetTarAraAdatFieldName(i), typeof(double));
                    undueCaptionCol.DefaultValue = 0;
                }
                // One extra adat column, TarAraAdatField_8, so that index IntrvalCount still has a
                // column for the undue bucket even when all eight intervals are in use.
                undueCaptionCol = table.Columns.Add(GetTarAraAdatFieldName(MAX_INTERVAL_LIST), typeof(double));
                undueCaptionCol.DefaultValue = 0;
            }

            /// <summary>
            /// Entry point from DoGetDataTable. It normalizes the currency option, fetches the
            /// aging data through the business layer, and returns the flattened table.
            /// </summary>
            public System.Data.DataTable GetDataSet(ReportData rdDebitCreditAging)
            {
                IFDOfCustDebCreditAgingList idDCAging = (IFDOfCustDebCreditAgingList)rdDebitCreditAging.InputData;

                // When listing in the company currency, the input FXType is replaced by the firm
                // currency before the business call, so both the BLL and the later conversions see
                // that type.
                if (idDCAging.ListonCompanyFXtype)
                    idDCAging.FXType = (byte)G_V.FirmFXType;

                // The result holds one item per customer. Each item carries its aging entries
                // (PAgingL) and one or more summary records (ResultAgingL), which
                // prepareReportTemplate consumes from the front.
                AgingInfoList agingList = (AgingInfoList)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Customer.AGING_BLL, "GetAgingInfo", new object[] { idDCAging});

                dtArrangedTable = prepareReportTemplate(agingList, idDCAging);

                return dtArrangedTable;
            }

            /// <summary>
            /// Loads a customer's master record by code through the business layer.
            /// prepareReportTemplate calls it once per customer and copies the name, type, group,
            /// address and currency into every row of that customer.
            /// </summary>
            private CaSabitDAL GetCustomerDal(String CustCode)
            {
                CaSabitDAL customer = (CaSabitDAL)parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CARISABIT, "GetCustomer", new Object[] { CustCode });                

                return customer;
            }

            /// <summary>
            /// Muhasebe Proje Açıklamasını verir.
            /// </summary>
            /// <param name="projectCode">Proje Kodu</param>
            /// <returns>Proje Açıklaması</returns>
            private string GetProjectDesc(string projectCode)
            {
                // No project code means no description, and the business layer is not called.
                if (RCCoreLib.NotAssigned(projectCode))
                    return string.Empty;

                // A cached description is reused only when RCCoreLib.Assigned accepts it; a
                // rejected value is looked up again on the next call for the same code.
                if (RCCoreLib.Assigned(fProjectDescBuff[projectCode]))
                    return (string)fProjectDescBuff[projectCode];

                // On a cache miss, the description is fetched from the accounting project-code
                // module and stored before it is returned.
                object projectDesc = parentReport.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.PROJECTCODE, "GetProjectDescription", new Object[] { projectCode });

                fProjectDescBuff[projectCode] = projectDesc;
                return (string)projectDesc;
            }

            /// <summary>
            /// Exchange-rate helper that forwards to the inherited GetFX with the FXRatio setting;
            /// callers multiply or divide amounts by what it returns.
            /// </summary>
            private Double GetMyKurDon(byte fxType, DateTime fxdate)
            {
                double result = GetFX(parentReport, fxType, fxdate, G_V.FXRatio);

                return result;
            }

            /// <summary>
            /// Flattens the aging data into rows. For each customer with at least one aging entry
            /// and one summary, every entry that passes the branch, description and amount filters
            /// becomes one row. The row carries the entry's values, an optional currency
            /// conversion, optional interval bucketing, the customer's master data and the current
            /// summary's totals.
            /// </summary>
            private System.Data.DataTable prepareReportTemplate(AgingInfoList agingList, IFDOfCustDebCreditAgingList idDCAging)
            {
                System.Data.DataTable dtTable = new System.Data.DataTable();

                DataRow newRow;
                
                CaSabitDAL customer;
                PAgingDALContract CAging;
                ResultAgingDALContract resultAging;
                int count;
                int cc, dc;
                byte fxType;
                int lastFxType;
                

                PrepareAgingTable(dtTable, idDCAging);

                // Customers are handled in the order the business layer returned them, so row
                // order follows customer order and then entry order.
                for(cc = 0; cc < agingList.Items.Count; cc++)
                {
                    // The customer record is fetched before the emptiness check, so it is loaded
                    // even for customers that produce no rows.
                    customer = GetCustomerDal(agingList.Items[cc].CustomerCode);
                    count = agingList.Items[cc].PAgingL.Items.Count;

                    // A customer with no aging entries or no summary record adds nothing to the
                    // table.
                    if ((count > 0) && (agingList.Items[cc].ResultAgingL.Items.Count > 0))
                    {
                        // Rows start with the first summary; when grouping on currency type, this
                        // moves forward as the entries change currency.
                        resultAging = agingList.Items[cc].ResultAgingL.Items[0];

                        // -1 means no currency has been seen yet; a byte currency type is never
                        // negative, so the first entry never counts as a change.
                        lastFxType = -1;
                        for(dc = 0; dc < count; dc++)
                        {
                            CAging = agingList.Items[cc].PAgingL.Items[dc];

                            // Branch filter: with IncludeBranchTrans off, every entry passes; with
                            // it on, only entries whose Reg equals the current logon's
                            // PackageSegmentValue pass.
                            if (!idDCAging.IncludeBranchTrans || (CAging.Reg == (int)LogonDetail.currentLogonDetail.PackageSegmentValue))
                            {
                                // Description filter: with no CaharDesc, every entry passes.
                                // Otherwise the entry's Desc must contain CaharDesc, compared
                                // after ToUpper on both, so "abc" matches "xABCy". An entry with
                                // no Desc is dropped whenever a filter is set.
                                if (RCCoreLib.NotAssigned(idDCAging.CaharDesc) || 
                                    ((RCCoreLib.Assigned(CAging.Desc)) && (CAging.Desc.ToUpper().Contains(idDCAging.CaharDesc.ToUpper()))))
                                {
                                    // Amount filter: the only entries dropped are those whose
                                    // Amount is positive but below 0.01 and whose RiskAmount is 0,
                                    // for example Amount 0.004 with no risk. Zero, negative and
                                    // larger amounts all pass.
                                    if ((CAging.Amount <= 0) || (CAging.Amount >= 0.01) || (CAging.RiskAmount != 0))
                                    {
                                        //Eğer dövizli toplamlara göre gruplaması ise checkbox'u.
                                        if (idDCAging.GroupingOnFXType)
                                        {
                                            // Each run of same-currency entries for this customer
                                            // is paired with one summary record, in list order.
                                            fxType = (byte)CAging.FXType;
                                            if (lastFxType != fxType)
                                            {
                                                // On a currency change after the first run, the used
                                                // summary is removed from the front of the list. If
                                                // another remains, the old one is disposed and the
                                                // next becomes current; if the removal empties the
                                                // list, the previous summary object stays in use. If
                                                // a currency type reappears after another type, it
                                                // takes the next summary rather than its earlier
                                                // one.
                                                if (lastFxType != -1)
                                                {
                                                    agingList.Items[cc].ResultAgingL.Items.RemoveAt(0);
                                                    if (agingList.Items[cc].ResultAgingL.Items.Count > 0)
                                                    {
                                                        RCCoreLib.DisposeObject(resultAging);

                                                        resultAging = agingList.Items[cc].ResultAgingL.Items[0];
                                                    }
                                                }

                                                lastFxType = fxType;
                                            }
                                        }
                                        else
                                        {
                                            // Without currency grouping, every row uses the input
                                            // FXType, and a single summary serves the whole
                                            // customer.
                                            fxType = idDCAging.FXType;
                                        }

                                        // LDataRow yarat.
                                        newRow = dtTable.NewRow();

                                        // tarih, belg_no, aciklama, CAHAR_VADE_TARIHI,  AMOUNT, FDovTutar, FATDAY, DAY, ADAT  doluyor. 
                                        newRow["tarih"] = DateTime.Parse(CAging.Date);
                                        // PrintBranchCode swaps the description for the Reg value.
                                        // A row fills either kayitY or aciklama, never both,
                                        // matching the single column registered in
                                        // DoFillRCFieldsList.
                                        newRow["belge_no"] = CAging.DocNo;
                                        if (idDCAging.PrintBranchCode)
                                        {
                                            newRow["kayitY"] = CAging.Reg;
                                        }
                                        else
                                        {
                                            newRow["aciklama"] = CAging.Desc;
                                        }
                                        // Both dates are parsed from strings with DateTime.Parse,
                                        // which uses the current culture and throws on text it
                                        // cannot read.
                                        newRow["CAHAR_VADE_TARIHI"] = DateTime.Parse(CAging.VDate);
                                        newRow["AMOUNT"] = CAging.Amount;


                                        // FDovTutar is filled only when the currency system is on;
                                        // otherwise it stays DBNull.
                                        if (G_V.FXSystem)
                                        {
                                            double result;
                                            // Without auto conversion, a foreign amount is first
                                            // multiplied by its own rate on the entry date (type 0
                                            // amounts are used as they are). The result is then
                                            // divided by the firm currency's rate on the same
                                            // date. Example: Amount 100, entry rate 30 and firm
                                            // rate 20 give 100 * 30 / 20 = 150. A firm rate of 0
                                            // gives 0 instead of dividing.
                                            if (!idDCAging.AutoTLConversion)
                                            {
                                                double firmTutar;
                                                if (fxType > 0)
                                                    firmTutar = CAging.Amount * GetMyKurDon(fxType, DateTime.Parse(CAging.Date));
                                                else
                                                    firmTutar = CAging.Amount;

                                                double dvsTutar = GetMyKurDon((byte)G_V.FirmFXType, DateTime.Parse(CAging.Date));
                                                if (dvsTutar != 0)
                                                {
                                                    result = firmTutar / dvsTutar;
                                                }
                                                else
                                                    result = 0;
                                            }
                                            else
                                                if (fxType > 0)
                                                {

                                                    // Auto conversion multiplies a foreign amount by the
                                                    // rate on AutoFXDate when that date is assigned, and
                                                    // otherwise by the fixed AutoFXRate; type 0 amounts
                                                    // pass through unchanged. Example: Amount 10 with
                                                    // AutoFXRate 30 gives 300.
                                                    if (RCCoreLib.Assigned(idDCAging.AutoFXDate))
                                                        result = CAging.Amount * GetMyKurDon(fxType, idDCAging.AutoFXDate);
                                                    else
                                                        result = CAging.Amount * idDCAging.AutoFXRate;
                                                }
                                                else
                                                    result = CAging.Amount;

                                            newRow["FDovTutar"] = result;
                                        }

                                        //Eğer VADESİ HENÜZ GELMEMİŞ KAPANMIŞ KAYITLARI DAHİL ET checkbox'ı seçildi ise
                                        if (idDCAging.IncludePayingRecordsYetUndue)
                                        {
                                            // Written only with this option on, which is the same
                                            // condition under which the RiskAmount column, caption
                                            // and footer sum are added.
                                            newRow["RiskAmount"] = CAging.RiskAmount;
                                        }

                                        //Eğer VADESİ GEÇMİŞ KAYITLARI DAHİL ET checkbox'ı seçili değil ise
                                        if (!idDCAging.IncludeUnderdueRecords)
                                        {
                                            // FATDAY is written only when the overdue option is
                                            // off, matching its column registration and its
                                            // caption in the customer header.
                                            newRow["FATDAY"] = CAging.FatDay;
                                        }

                                        // DAY and ADAT are always stored. ADAT is needed even when
                                        // weighted totals are hidden, because the customer
                                        // footer's average-days expression divides Sum(ADAT) by
                                        // Sum(AMOUNT).
                                        newRow["DAY"] = CAging.Day;
                                        newRow["ADAT"] = CAging.Adat;
                                        // Project columns are filled only when the settings enable
                                        // projects; the description comes from the per-pass cache.
                                        if (G_V.ProjectSupport)
                                        {
                                            newRow["PROJE_KODU"] = CAging.ProjectCode;
                                            newRow["PROJE_DESC"] = GetProjectDesc(CAging.ProjectCode);
                                        }

                                        // Each placement below writes the bucket amount and, in
                                        // the TarAraAdat column of the same index, the signed day
                                        // count from BaseDate to the due date multiplied by the
                                        // raw Amount.
                                        if (idDCAging.DateIntervalList)
                                        {
                                            // The amount starts unconverted and is replaced only
                                            // inside a matching bucket, when auto conversion
                                            // applies to a foreign entry.
                                            double intervalResult = CAging.Amount;

                                            // Walks from the earliest boundary upward. The first
                                            // boundary later than the due date (or the latest
                                            // boundary when equal to it) takes the amount
                                            // and the loop stops, so an item lands in at most one
                                            // interval. Index j maps to column IntrvalCount - j -
                                            // 1, so the earliest boundary fills Interval_0.
                                            // Example with boundaries [31 Jan, 1 Jan, 1 Dec]: due
                                            // 20 Nov goes to Interval_0, due 15 Dec to Interval_1,
                                            // due 10 Jan to Interval_2.
                                            for (int j = idDCAging.IntrvalCount - 1; j >= 0; j--)
                                            {
                                                if ((idDCAging.DateIntervals[j] > DateTime.Parse(CAging.VDate)) || ((j == 0) && (idDCAging.DateIntervals[j] == DateTime.Parse(CAging.VDate))))
                                                {
                                                    // Bucket amounts use the same auto conversion as
                                                    // FDovTutar, while the TarAraAdat value stored next
                                                    // to them keeps the unconverted Amount.
                                                    if (idDCAging.AutoTLConversion && (fxType > 0))
                                                    {
                                                        if (RCCoreLib.Assigned(idDCAging.AutoFXDate))
                                                            intervalResult = CAging.Amount * GetMyKurDon(fxType, idDCAging.AutoFXDate);
                                                        else
                                                            intervalResult = CAging.Amount * idDCAging.AutoFXRate;
                                                    }


                                                    // Example: with BaseDate 1 March, a due date of 11
                                                    // March and Amount 50, the bucket gets 50 and its
                                                    // TarAraAdat column gets 10 * 50 = 500. A due date
                                                    // before BaseDate gives a negative product.
                                                    newRow[GetIntervalFieldName(idDCAging.IntrvalCount - j - 1)] = intervalResult;
                                                    // vadeye kadar yaslandirmaya gore toplam gun * amount
                                                    newRow[GetTarAraAdatFieldName(idDCAging.IntrvalCount - j - 1)] = (DateTime.Parse(CAging.VDate) - idDCAging.BaseDate).Days * CAging.Amount;
                                                    break;
                                                }
                                            }

                                            // Due dates after the latest boundary,
                                            // DateIntervals[0], count as not yet due. They go to
                                            // UndueCaption and to the TarAraAdat column at index
                                            // IntrvalCount. A due date equal to that boundary was
                                            // already placed in the last interval column by the
                                            // loop.
                                            if (idDCAging.DateIntervals[0] < DateTime.Parse(CAging.VDate))
                                            {
                                                intervalResult = CAging.Amount;
                                                if (idDCAging.AutoTLConversion && (fxType > 0))
                                                {
                                                    if (RCCoreLib.Assigned(idDCAging.AutoFXDate))
                                                        intervalResult = CAging.Amount * GetMyKurDon(fxType, idDCAging.AutoFXDate);
                                                    else
                                                        intervalResult = CAging.Amount * idDCAging.AutoFXRate;
                                                }
                                                newRow["UndueCaption"] = intervalResult;
                                                //vadeye kadar yaslandirmaya gore toplam gun * amount
                                                newRow[GetTarAraAdatFieldName(idDCAging.IntrvalCount)] = (DateTime.Parse(CAging.VDate) - idDCAging.BaseDate).Days * CAging.Amount;

                                            }
                                            else
                                            {
                                                // Entries that are already due get explicit zeros in
                                                // the undue columns, the same value as the column
                                                // default.
                                                newRow["UndueCaption"] = 0;
                                                newRow[GetTarAraAdatFieldName(idDCAging.IntrvalCount)] = 0;
                                            }
                                        }

                                        // Customer master data is repeated on every row, so the
                                        // customer group header can read it from the group's rows.
                                        newRow["CARI_KOD"] = CAging.CustCode;
                                        newRow["CARI_ISIM"] = customer.CustomerName;
                                        newRow["CARI_TIP"] = customer.CustomerType;
                                        newRow["GRUP_KODU"] = customer.GroupCode;

                                        newRow["CARI_ADRES"] = customer.CurrentAddress;
                                        newRow["CARI_ILCE"] = customer.CurrentDistrict;
                                        newRow["CARI_IL"] = customer.CustomerProvince;
                                        newRow["CARI_TEL"] = customer.CustomerPhone;
                                        // DOVIZ_TIPI holds the customer's own currency.
                                        // DOVIZ_TURU, below, holds the entry's currency type,
                                        // which is the key of the currency group.
                                        newRow["DOVIZ_TIPI"] = customer.FXType;
                                        // Debit and credit columns are always 0 in the rows built
                                        // here.
                                        newRow["BORC"] = 0;
                                        newRow["ALACAK"] = 0;
                                        newRow["INTERNALTRANSACTIONTYPE"] = CAging.TransactionType;
                                        newRow["INC_KEY_NUMBER"] = CAging.Inc_Key_Number;
                                        newRow["DOVIZ_TURU"] = CAging.FXType;

                                        if (idDCAging.GroupingOnFXType)
                                        {
                                            // The currency name is looked up per row through the
                                            // inherited GetFXName.
                                            newRow["DOVIZ_ISIM"] = GetFXName(parentReport, (byte)CAging.FXType);
                                        }

                                        newRow["RAPOR_KODU"] = CAging.ReportCode;
                                        newRow["rapor_kodu2"] = CAging.ReportCode2;
                                        newRow["we_KODU"] = CAging.PlaCode;
                                        newRow["RealAmount"] = CAging.RealAmount;
                                        newRow["RealFXAmount"] = CAging.RealFXAmount;
                                        newRow["B_A"] = CAging.B_A;


                                        // Summary totals come from the current summary record, so
                                        // every row of a customer, or of one currency run, carries
                                        // the same values. The footer reads them as single field
                                        // values rather than sums.
                                        newRow["TotalDelayDay"] = resultAging.TotalDelayDay;
                                        newRow["TotalFAmount"] = resultAging.TotalFAmount;
                                        newRow["TotalFatDay"] = resultAging.TotalFatDay;
                                        newRow["VadesiGecmisToplam"] = resultAging.VadesiGecmisToplam;

                                        // Example: BaseDate 1 March with TotalDelayDay 15 gives 16
                                        // March. A negative TotalDelayDay gives an earlier date,
                                        // which the footer does not show.
                                        newRow["DelayDateCalculated"] = idDCAging.BaseDate.AddDays(resultAging.TotalDelayDay);

                                        dtTable.Rows.Add(newRow);
                                    }
                                }
                            }
                        }
                    }

                }

                return dtTable;

            }

            /// <summary>
            /// Interval column caption: the day count as plain text.
            /// </summary>
            internal static string GetIntervalCaption(Int32 k)
            {
                return k + "";
            }

            /// <summary>
            /// Column name of interval bucket k. PrepareAgingTable, prepareReportTemplate and the
            /// report's field, caption and footer builders all address the buckets through this
            /// helper.
            /// </summary>
            internal static string GetIntervalFieldName(Int32 k)
            {
                return "Interval_" + k;
            }

            /// <summary>
            /// Column name of the days-times-amount value of bucket k; index IntrvalCount is the
            /// undue bucket.
            /// </summary>
            internal static string GetTarAraAdatFieldName(Int32 k)
            {
                return "TarAraAdatField_" + k;
            }

            /// <summary>
            /// Caption of the undue column: the short date in the current culture followed by a
            /// dash. DoFillRCFieldsList passes the day after the latest boundary.
            /// </summary>
            internal static string GetUndueCaption(DateTime date)
            {
                return date.ToShortDateString() + "-";
            }
        }

        /// <summary>
        /// Column index of AMOUNT, recorded in DoFillRCFieldsList. FillCustomerGroupFooterDataList
        /// places its row-0 sums by counting columns onward from this index.
        /// </summary>
        private int fAmountColIndex;
        private int fDayColumnIndex;
        private int fAdatColumnindex;
        private int fRiskAmountColInd;
        private int fDovTutarColInd;
        /// <summary>
        /// Column index of Interval_0, recorded in DoFillRCFieldsList. The group and page footers
        /// put interval k at this index plus k, and the undue total at this index plus
        /// IntrvalCount.
        /// </summary>
        private int fIntervalColInd;

        /// <summary>
        /// Input options, set in DoBeforeReportSetup and read by every later override.
        /// </summary>
        IFDOfCustDebCreditAgingList id;

        CaptionResource resTotalDelayDays; // 456 = Toplam Vade Farki 
        

        CaptionResource resDayReceavable; // 457 = Vadeli Gun

        // global eklendi.
        private IGV fG_V;

        public DebitCreditAgingListReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Registers the two captions that the customer footer chooses between by the sign of
        /// TotalDelayDay; they must exist before FillCustomerGroupFooterDataList builds that
        /// expression.
        /// </summary>
        protected override void DoAddManualLanguageResource(LanguageResFactory LanguageBag)
        {
            base.DoAddManualLanguageResource(LanguageBag);

            resTotalDelayDays = LanguageBag.New(5, 456);
            resDayReceavable = LanguageBag.New(5, 457);
        }

        /// <summary>
        /// Caches the settings object and the input options that every later override depends on.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            using (FrBridgeGlobal logo3GBridge = new FrBridgeGlobal())
            {
                fG_V = logo3GBridge.RCBasisClass as IGV;
            }

            // The as-cast yields null for input of another type, and every later access to id
            // would then throw.
            id = GetReportData.InputData as IFDOfCustDebCreditAgingList;
            
            // Same currency normalization as in GetDataSet, applied here so the field, header and
            // footer builders that read id.FXType also see the firm currency.
            if (id.ListonCompanyFXtype)
                id.FXType = (byte)fG_V.FirmFXType;
        }

        #region Tanimlama tablosu alanlarının dolduruldugu bolum
        /// <summary>
        /// Registers the report fields; the fieldIndex counter sets column order. Adding or moving
        /// a field registered without the true flag means updating the caption row in
        /// FillCustomerGroupHeaderDataList and the column counting in
        /// FillCustomerGroupFooterDataList to match.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int fieldIndex = 0;
            //Date
            RFields.AddRCReportDateField("tarih", fieldIndex++, 5, 362);
            //DocNo
            RFields.AddRCReportTextField("belge_no", fieldIndex++, 5, 364);
            // Exactly one of kayitY and aciklama is registered, matching the one each row fills.
            if (id.PrintBranchCode)
            {
                RFields.AddRCReportTextField("kayitY", fieldIndex++, 5, 1051);
            }
            else
            {
                //Desc
                RFields.AddRCReportTextField("aciklama", fieldIndex++, 5, 365).ColumnWidth = 150;
            }
            // CahrDate
            RFields.AddRCReportDateField("CAHAR_VADE_TARIHI", fieldIndex++, 5, 366);
            // Amount
            fAmountColIndex = fieldIndex;
            RFields.AddRCReportFloatPointField("AMOUNT", fieldIndex++, NDSType.Price, 5, 422);
            // FDovTutar gets a different number type and caption depending on auto conversion. The
            // customer header and footer use the same Lite and FXSystem condition for this column.
            if (!PackageLib.IsPrgNetLite && fG_V.FXSystem)
            {
                fDovTutarColInd = fieldIndex;
                if (id.AutoTLConversion)
                    RFields.AddRCReportFloatPointField("FDovTutar", fieldIndex++, NDSType.Price, 5, 1571);
                else
                    RFields.AddRCReportFloatPointField("FDovTutar", fieldIndex++, NDSType.CurPrice, 5, 1088);
            }

            if (id.IncludePayingRecordsYetUndue)
            {
                fRiskAmountColInd = fieldIndex;
                RFields.AddRCReportFloatPointField("RiskAmount", fieldIndex++, 5, 1288);
            }

            // FATDAY becomes a column only when the overdue option is off, as in the rows.
            if (! id.IncludeUnderdueRecords)
            {
                RFields.AddRCReportIntegerField("FATDAY", fieldIndex++, 5, 1347);
            }

            fDayColumnIndex = fieldIndex;
            RFields.AddRCReportIntegerField("DAY", fieldIndex++, 5, 453);

            // With weighted totals on, ADAT is a counted column. Otherwise it is still registered,
            // at index int.MaxValue and without advancing the counter, because the average-days
            // footer expression reads Fields!ADAT.
            if (id.PrintWeightedTotal)
            {
                fAdatColumnindex = fieldIndex;
                RFields.AddRCReportFloatPointField("ADAT", fieldIndex++, NDSType.Price, 5, 454);
            }
            else
            {
                RFields.AddRCReportFloatPointField("ADAT", int.MaxValue, true, NDSType.Price, 5, 454);
            }

            // Project fields become detail columns only when not grouping on project. With project
            // grouping, the block at the end registers them with the true flag, and the project
            // group header shows them.
            if (!PackageLib.IsPrgNetLite && fG_V.ProjectSupport && (!id.GroupingOnProjectCode))
            {
                RFields.AddRCReportTextField("PROJE_KODU", fieldIndex++, 5, 1089);
                RFields.AddRCReportTextField("PROJE_DESC", fieldIndex++, 5, 1053);
            }

            string fieldName, caption;

            // Interval columns are added as Interval_0, then Interval_1 up to
            // Interval_{IntrvalCount-1}, then UndueCaption, so they sit side by side starting at
            // fIntervalColInd.
            if (id.DateIntervalList)
            {
                // The caption of Interval_0 is "<" followed by the span in days from the earliest
                // boundary to the latest. With boundaries [31 Jan, 1 Jan, 1 Dec], the span is 61
                // days, so the caption is <61.
                caption = "<" + DebitCreditAgingListDM.GetIntervalCaption(TimeSpan.FromTicks(id.DateIntervals[0].Ticks - id.DateIntervals[id.IntrvalCount - 1].Ticks).Days);
                fieldName = DebitCreditAgingListDM.GetIntervalFieldName(0);
                fIntervalColInd = fieldIndex;
                RFields.AddRCReportFloatPointField(fieldName, fieldIndex++, NDSType.Price, caption);

                // Each remaining caption gives a boundary's distance in days from the latest one.
                // For the same boundaries, k = 1 labels Interval_1 with 30, and k = 0 labels
                // Interval_2 with 0.
                for (int k = id.IntrvalCount - 2; k >= 0; k--)
                {
                    caption = DebitCreditAgingListDM.GetIntervalCaption(TimeSpan.FromTicks(id.DateIntervals[0].Ticks - id.DateIntervals[k].Ticks).Days);
                    fieldName = DebitCreditAgingListDM.GetIntervalFieldName((id.IntrvalCount - k) - 1);
                    RFields.AddRCReportFloatPointField(fieldName, fieldIndex++, NDSType.Price, caption);
                }
                // The undue column's caption starts at the day after the latest boundary, which is
                // 1 Feb for the boundaries above.
                caption = DebitCreditAgingListDM.GetUndueCaption(id.DateIntervals[0].AddDays(1));
                RFields.AddRCReportFloatPointField("UndueCaption", fieldIndex++, NDSType.Price, caption);
            }

            RFields.AddRCReportFloatPointField("BORC", fieldIndex++, NDSType.Price, 5, 467);
            RFields.AddRCReportFloatPointField("ALACAK", fieldIndex++, NDSType.Price, 5, 468);

            if (id.DateIntervalList)
            {
                // IntrvalCount + 1 TarAraAdat fields are registered, the last one for the undue
                // bucket, so the footer's Code calls can sum them.
                for (int i = 0; i < id.IntrvalCount + 1; i++)
                {
                    fieldName = DebitCreditAgingListDM.GetTarAraAdatFieldName(i);
                    RFields.AddRCReportFloatPointField(fieldName, fieldIndex++, true, NDSType.Price, fieldName);
                }
            }

            if ((!PackageLib.IsPrgNetLite) && (fG_V.FXSystem) && (id.GroupingOnFXType))
            {
                RFields.AddRCReportTextField("DOVIZ_ISIM", fieldIndex++, true, "DOVIZ_ISIM");
            }
            RFields.AddRCReportTextField("INTERNALTRANSACTIONTYPE", fieldIndex++, true, "INTERNALTRANSACTIONTYPE");
            RFields.AddRCReportIntegerField("INC_KEY_NUMBER", fieldIndex++, true, "INC_KEY_NUMBER");
            RFields.AddRCReportIntegerField("DOVIZ_TURU", fieldIndex++, true, 5, 320);            
            RFields.AddRCReportTextField("RAPOR_KODU", fieldIndex++, true, "RAPOR_KODU");
            RFields.AddRCReportTextField("rapor_kodu2", fieldIndex++, true, "rapor_kodu2");
            // we_KODU is registered with the true flag when grouping on salesman. Otherwise it is
            // registered without the flag, and the customer header's caption row also shows its
            // caption.
            if ((!PackageLib.IsPrgNetLite) && (fG_V.SalesmanSystem))
            {
                if (id.GroupingOnSalesManCode)
                {
                    RFields.AddRCReportTextField("we_KODU", fieldIndex++, true, 5, 316);
                }
                else
                {
                    RFields.AddRCReportTextField("we_KODU", fieldIndex++, 5, 316);
                }
            }
            RFields.AddRCReportTextField("B_A", fieldIndex++, true, "B_A");


            // Summary values; the footer shows TotalFatDay, VadesiGecmisToplam and TotalFAmount as
            // plain field values, not as sums.
            RFields.AddRCReportIntegerField("TotalDelayDay", fieldIndex++, true, "TotalDelayDay");
            RFields.AddRCReportFloatPointField("TotalFAmount", fieldIndex++, true, NDSType.CurPrice, "TotalFAmount");
            RFields.AddRCReportIntegerField("TotalFatDay", fieldIndex++, true, "TotalFatDay");
            RFields.AddRCReportFloatPointField("VadesiGecmisToplam", fieldIndex++, true, NDSType.Price, 5, 1348);
            
            RFields.AddRCReportTextField("GRUP_KODU", fieldIndex++, true, 5, 317);
            RFields.AddRCReportTextField("CARI_KOD", fieldIndex++, true, 5, 2339);
            RFields.AddRCReportTextField("CARI_TIP", fieldIndex++, true, 5, 1215);
            RFields.AddRCReportTextField("CARI_ISIM", fieldIndex++, true, 5, 2340);
            RFields.AddRCReportTextField("CARI_ADRES", fieldIndex++, true, "CARI_ADRES");
            RFields.AddRCReportTextField("CARI_ILCE", fieldIndex++, true, "CARI_ILCE");
            RFields.AddRCReportTextField("CARI_IL", fieldIndex++, true, "CARI_IL");
            RFields.AddRCReportTextField("CARI_TEL", fieldIndex++, true, 5, 2181);
            RFields.AddRCReportIntegerField("DOVIZ_TIPI", fieldIndex++, true, 5, 320);
            RFields.AddRCReportDateField("DelayDateCalculated", fieldIndex++, true, "DelayDateCalculated");

            // Counterpart of the earlier project registration: in a full package with projects
            // supported, exactly one of the two blocks registers the project fields.
            if ((!PackageLib.IsPrgNetLite) && (fG_V.ProjectSupport) && (id.GroupingOnProjectCode))
            {
                RFields.AddRCReportTextField("PROJE_KODU", fieldIndex++, true, 5, 1089);
                RFields.AddRCReportTextField("PROJE_DESC", fieldIndex++, true, 5, 1053);
            }
        }
        #endregion

        /// <summary>
        /// A client database session and the data module stay open while the table is built; both
        /// are disposed once GetDataSet has returned the table.
        /// </summary>
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession dbSession = new ClientDBSession(GetReportData.LogonDetail, true))
            using (DebitCreditAgingListDM report = new DebitCreditAgingListDM(this))
            {
                // DataTable'ı olustur. 
                return report.GetDataSet(GetReportData);
            }
        }
        #region Footer satir sayilarinin doldurulugu bolum
        protected override void DoFillHeaderFooterRowCounts(Dorlevel.ReportingService.FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            footerRowDim.TableHeaderRowCount = -1;
            // The single footer row is the one DoFillPageFooterDataList fills with interval
            // totals, and it fills that row only when date intervals are listed.
            if (id.DateIntervalList)
            {
                footerRowDim.TableFooterRowCount = 1;
            }
            else
            {
                footerRowDim.TableFooterRowCount = -1;
            }
        }
        #endregion
        #region VBCode
        /// <summary>
        /// Returns VB functions that are embedded in the report and called from the customer footer
        /// as Code.CalculateDateInterval and Code.CalculateDateIntervalUndue.
        /// </summary>
        protected override string DoGetCustomVBCode()
        {
            StringBuilder builder = new StringBuilder();
            // CalculateDateInterval divides an interval's adat sum by its amount sum. A negative
            // adat sum gives a result rounded to 2 decimals. Otherwise the result is rounded to
            // whole days, and an amount sum at or below 0.000001 gives 0. Example: entries of 100
            // due in 10 days and 300 due in 30 days give (1000 + 9000) / 400 = 25.
            builder.AppendLine("Public Function CalculateDateInterval(ByVal IntervalAdat As Double, ByVal IntervalValue As Double) As Double");
            builder.AppendLine("  Dim result As Double");
            builder.AppendLine("  If (IntervalAdat < -0.000001) Then");
            builder.AppendLine("      result = Cdbl(Math.Round(IntervalAdat/IntervalValue, 2))");
            builder.AppendLine("      Return result");
            builder.AppendLine("  ElseIf (IntervalValue > 0.000001) Then");
            builder.AppendLine("      result = Math.Round(IntervalAdat/IntervalValue)");
            builder.AppendLine("      Return result");
            builder.AppendLine("      Else : Return 0");
            builder.AppendLine("  End If");
            builder.AppendLine("End Function");

            // CalculateDateIntervalUndue returns 0 when its first argument is 0. Otherwise it
            // divides the second argument by the first, left unrounded when the second argument is
            // negative and rounded to a whole number otherwise.
            builder.AppendLine("Public Function CalculateDateIntervalUndue(ByVal UndueValue As Double, ByVal IntervalAdat As Double) As Double");
            builder.AppendLine("  Dim result As Double");
            builder.AppendLine("  If (UndueValue = 0) Then");
            builder.AppendLine("      Return 0");
            builder.AppendLine("  ElseIf (IntervalAdat < 0) Then");
            builder.AppendLine("      result = Cdbl(IntervalAdat/UndueValue)");
            builder.AppendLine("      Return result");
            builder.AppendLine("      Else ");
            builder.AppendLine("          result = Math.Round(IntervalAdat/UndueValue)");
            builder.AppendLine("          Return result");
            builder.AppendLine("  End If");
            builder.AppendLine("End Function");
            return builder.ToString();
        }
        #endregion
        #region Gruplama isleminin yapildigi bolum
        /// <summary>
        /// Builds the group nesting: customer is outermost, then project (or salesman when project
        /// grouping is off), then currency type innermost. The totals footer goes only to the
        /// innermost group, and outer groups get 0 footer rows. Example: project plus currency
        /// grouping gives customer (no footer), project (2 header rows, no footer) and currency (1
        /// header row, footer).
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);            
            
            RCTableGroup tableGroup;
            int groupIndex = 0;

            // Any inner grouping moves the totals footer off the customer group.
            if ((id.GroupingOnProjectCode) || (id.GroupingOnSalesManCode) || (id.GroupingOnFXType))
            {
                tableGroup = GInfo.AddNewTableGroup(groupIndex++, GetCustomerGroupHeaderRowCount(), 0);
            }
            else
            {
                tableGroup = GInfo.AddNewTableGroup(groupIndex++, GetCustomerGroupHeaderRowCount(), GetCustomerGroupFooterRowCount());
                tableGroup.GroupFooterDataList = FillCustomerGroupFooterDataList();
            }

            // Customer groups are keyed on CARI_KOD, with the header built by
            // FillCustomerGroupHeaderDataList.
            tableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CARI_KOD"]);
            tableGroup.GroupHeaderDataList = FillCustomerGroupHeaderDataList();
            // Optional page break after each customer group.
            if (id.PageBreakOnCustGrouping)
            {
                tableGroup.Grouping.PageBreakAtEnd = true;
            }
            // Project grouping takes precedence: when it is on, no salesman group is added even if
            // one is requested.
            if (id.GroupingOnProjectCode)
            {
                if (id.GroupingOnFXType)
                {
                    tableGroup = GInfo.AddNewTableGroup(groupIndex++, 2, 0);
                }
                else
                {
                    tableGroup = GInfo.AddNewTableGroup(groupIndex++, 2, GetCustomerGroupFooterRowCount());
                    tableGroup.GroupFooterDataList = FillCustomerGroupFooterDataList();
                }
                tableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["PROJE_KODU"]);
                tableGroup.GroupHeaderDataList = FillProjectGroupHeaderDataList();
            }
            else
            {
                if (id.GroupingOnSalesManCode)
                {
                    if (id.GroupingOnFXType)
                    {
                        tableGroup = GInfo.AddNewTableGroup(groupIndex++, 2, 0);
                    }
                    else
                    {
                        tableGroup = GInfo.AddNewTableGroup(groupIndex++, 2, GetCustomerGroupFooterRowCount());
                        tableGroup.GroupFooterDataList = FillCustomerGroupFooterDataList();
                    }
                    tableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["we_KODU"]);
                    tableGroup.GroupHeaderDataList = FillSalesmanGroupHeaderDataList();
                }
            }
            if (id.GroupingOnFXType)
            {
                // Innermost currency group, keyed on the entry's currency type DOVIZ_TURU, with a
                // one-row currency header and the customer totals footer.
                tableGroup = GInfo.AddNewTableGroup(groupIndex++, 1, GetCustomerGroupFooterRowCount());
                tableGroup.GroupFooterDataList = FillCustomerGroupFooterDataList();
                tableGroup.GroupHeaderDataList = FillFXTypeGroupHeaderDataList();
                tableGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["DOVIZ_TURU"]);
            }
        }
        #endregion

        #region Gruplama header bilgilerinin yazildigi yer
        /// <summary>
        /// Must equal the number of rows FillCustomerGroupHeaderDataList writes: one for code and
        /// name, two for address and phone, one for the currency line, one for the group code, and
        /// one for the column captions. The base of 2 covers the first and last. Example: details
        /// and group codes on with the currency system off gives 2 + 2 + 1 = 5.
        /// </summary>
        private int GetCustomerGroupHeaderRowCount()
        {
            int count = 2;
            if (id.PrintCustomerDetails)
            {
                count += 2;
            }
            if ((!PackageLib.IsPrgNetLite) && 
                (fG_V.FXSystem) && 
                (!id.GroupingOnFXType))
            {
                count++;
            }
            if (id.PrintGroupCodes)
            {
                count++;
            }
            return count;
        }
        #endregion

        #region Gruplanmasını yapabileceği alanlar
        /// <summary>
        /// Must equal the number of rows FillCustomerGroupFooterDataList writes: the totals row;
        /// with customer details, a delay-days row plus an overdue-total row when overdue entries
        /// are excluded; and a weighted-total row. Example: every option on with overdue entries
        /// excluded gives 1 + 1 + 1 + 1 = 4.
        /// </summary>
        private int GetCustomerGroupFooterRowCount()
        {
            int count = 1;
            if (id.PrintCustomerDetails)
            {
                count++;
                if (!id.IncludeUnderdueRecords)
                {
                    count++;
                }
            }
            if (id.PrintWeightedTotal)
            {
                count++;
            }
            return count;
        }

        /// <summary>
        /// One header row for the currency group: the DOVIZ_TURU caption, its value and the
        /// currency name from DOVIZ_ISIM.
        /// </summary>
        FooterFieldDatas FillFXTypeGroupHeaderDataList()
        {
            FooterFieldDatas footerFDatas = new FooterFieldDatas();
            footerFDatas.AddFooterField(0, 0,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DOVIZ_TURU"]),
                new RCReportCellStyle().GetGroupHeaderCellStyle());
            footerFDatas.AddFooterField(0, 1,
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["DOVIZ_TURU"]));
            footerFDatas.AddFooterField(0, 2,
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["DOVIZ_ISIM"]));

            return footerFDatas;
        }

        /// <summary>
        /// Project group header row with caption, code and description; the project group is given
        /// 2 header rows.
        /// </summary>
        FooterFieldDatas FillProjectGroupHeaderDataList()
        {
            FooterFieldDatas footerFDatas = new FooterFieldDatas();
            int rowIndex = 0;
            footerFDatas.AddFooterField(rowIndex, 0, 
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJE_KODU"]), 
                new RCReportCellStyle().GetGroupHeaderCellStyle());
            footerFDatas.AddFooterField(rowIndex, 1,
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJE_KODU"]));
            footerFDatas.AddFooterField(rowIndex++, 2,
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJE_DESC"]));

            return footerFDatas;
        }

        /// <summary>
        /// Salesman group header row with the we_KODU caption and value.
        /// </summary>
        FooterFieldDatas FillSalesmanGroupHeaderDataList()
        {
            FooterFieldDatas footerFDatas = new FooterFieldDatas();
            int rowIndex = 0;
            footerFDatas.AddFooterField(rowIndex, 0, 
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["we_KODU"]), 
                new RCReportCellStyle().GetGroupHeaderCellStyle());
            footerFDatas.AddFooterField(rowIndex++, 1, 
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["we_KODU"]));

            return footerFDatas;
        }

        /// <summary>
        /// Customer group header. The rows it writes are counted in GetCustomerGroupHeaderRowCount,
        /// and the two must stay in step.
        /// </summary>
        FooterFieldDatas FillCustomerGroupHeaderDataList()
        {
            FooterFieldDatas footerFDatas = new FooterFieldDatas();
            int rowIndex = 0;
            footerFDatas.AddFooterField(rowIndex, 0, 
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CARI_KOD"]), 
                new RCReportCellStyle().GetGroupHeaderCellStyle());
            footerFDatas.AddFooterField(rowIndex, 1, 
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CARI_KOD"]));
            footerFDatas.AddFooterField(rowIndex++, 2, 
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CARI_ISIM"]), 4);
            // Customer details add an address row (address, district, province) and a phone row.
            if (id.PrintCustomerDetails)
            {
                footerFDatas.AddFooterField(rowIndex, 2, 
                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CARI_ADRES"]), 4);
                footerFDatas.AddFooterField(rowIndex, 3, 
                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CARI_ILCE"]));
                footerFDatas.AddFooterField(rowIndex++, 4, 
                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CARI_IL"]));
                footerFDatas.AddFooterField(rowIndex, 0, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CARI_TEL"]), 
                    new RCReportCellStyle().GetGroupHeaderCellStyle());
                footerFDatas.AddFooterField(rowIndex++, 1, 
                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CARI_TEL"]), 2);
            }

            // The currency line shows the input FXType as a constant rather than a field value, so
            // every customer shows the same type and name. It is left out when currency grouping
            // supplies its own header.
            if ((!PackageLib.IsPrgNetLite) && (fG_V.FXSystem) && (!id.GroupingOnFXType))
            {
                footerFDatas.AddFooterField(rowIndex, 0, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DOVIZ_TIPI"]), 
                    new RCReportCellStyle().GetGroupHeaderCellStyle());
                footerFDatas.AddFooterField(rowIndex, 1, 
                    RCRDLExpressionFactory.CreateCustomRDLExpression("=cint(" + id.FXType + ")"));
                footerFDatas.AddFooterField(rowIndex++, 2, 
                    RCRDLExpressionFactory.CreateCustomRDLExpression(CustomerCommonDM.GetFXName(this, id.FXType)));
            }
            // GRUP KODU
            if (id.PrintGroupCodes)
            {
                // Group code line, only when requested.
                footerFDatas.AddFooterField(rowIndex, 0, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["GRUP_KODU"]), 
                    new RCReportCellStyle().GetGroupHeaderCellStyle());
                footerFDatas.AddFooterField(rowIndex++, 1, 
                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["GRUP_KODU"]));
            }
            // tarih 
            int col = 0;
            // The last row holds the detail table's column captions. They follow the order in
            // which DoFillRCFieldsList registers the fields that lack the true flag, under the
            // same conditions, so each caption sits over its column.
            footerFDatas.AddFooterField(rowIndex, col++,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["tarih"]),
                new RCReportCellStyle().GetTableHeaderCellStyle());
            footerFDatas.AddFooterField(rowIndex, col++,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["belge_no"]), 
                new RCReportCellStyle().GetTableHeaderCellStyle());
            
            if (id.PrintBranchCode)
            {
                footerFDatas.AddFooterField(rowIndex, col++,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["kayitY"]),
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            else
            {
                footerFDatas.AddFooterField(rowIndex, col++,
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["aciklama"]), 
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            
            footerFDatas.AddFooterField(rowIndex, col++, 
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CAHAR_VADE_TARIHI"]), 
                new RCReportCellStyle().GetTableHeaderCellStyle());
            footerFDatas.AddFooterField(rowIndex, col++, 
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]), 
                new RCReportCellStyle().GetTableHeaderCellStyle());
            if ((!PackageLib.IsPrgNetLite) && (fG_V.FXSystem))
            {
                footerFDatas.AddFooterField(rowIndex, col++, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FDovTutar"]), 
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            if (id.IncludePayingRecordsYetUndue)
            {
                footerFDatas.AddFooterField(rowIndex, col++, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["RiskAmount"]), 
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            if (!id.IncludeUnderdueRecords)
            {
                footerFDatas.AddFooterField(rowIndex, col++, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FATDAY"]), 
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            footerFDatas.AddFooterField(rowIndex, col++, 
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DAY"]), 
                new RCReportCellStyle().GetTableHeaderCellStyle());
            if (id.PrintWeightedTotal)
            {
                footerFDatas.AddFooterField(rowIndex, col++, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ADAT"]), 
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            if ((!PackageLib.IsPrgNetLite) && (fG_V.ProjectSupport) && (!id.GroupingOnProjectCode))
            {
                footerFDatas.AddFooterField(rowIndex, col++, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJE_KODU"]), 
                    new RCReportCellStyle().GetTableHeaderCellStyle());
                footerFDatas.AddFooterField(rowIndex, col++, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PROJE_DESC"]), 
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            // Interval captions follow their registration order: Interval_0, then Interval_1
            // onward, then UndueCaption.
            if (id.DateIntervalList)
            {
                String fieldName = DebitCreditAgingListDM.GetIntervalFieldName(0);
                footerFDatas.AddFooterField(rowIndex, col++, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList[fieldName]), 
                    new RCReportCellStyle().GetTableHeaderCellStyle());

                for (int k = id.IntrvalCount - 2; k >= 0; k--)
                {
                    fieldName = DebitCreditAgingListDM.GetIntervalFieldName((id.IntrvalCount - k) - 1);

                    footerFDatas.AddFooterField(rowIndex, col++,
                        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList[fieldName]),
                        new RCReportCellStyle().GetTableHeaderCellStyle());
                }
                footerFDatas.AddFooterField(rowIndex, col++, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["UndueCaption"]), 
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }
            footerFDatas.AddFooterField(rowIndex, col++, 
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["BORC"]), 
                new RCReportCellStyle().GetTableHeaderCellStyle());
            footerFDatas.AddFooterField(rowIndex, col++, 
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ALACAK"]), 
                new RCReportCellStyle().GetTableHeaderCellStyle());
            // The salesman caption appears only when it is a detail column, meaning the salesman
            // system is on and there is no grouping on salesman.
            if ((!PackageLib.IsPrgNetLite) && (fG_V.SalesmanSystem) && (!id.GroupingOnSalesManCode))
            {
                footerFDatas.AddFooterField(rowIndex, col++, 
                    RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["we_KODU"]), 
                    new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            return footerFDatas;
        }
        #endregion

        #region Fonksiyon icerisindeki alanlarin buraya yazilip Total kisminda toplatılması gerekiyor. Başlıca
        //Müşteri Özet Ekstresi - Vadesi Gecmis gun ve sonrasında oluyormuyor diye dolduruluyor.
        FooterFieldDatas FillCustomerGroupFooterDataList()
        {
            // Totals footer for the innermost group. Row 0 holds sums placed by counting columns
            // from fAmountColIndex in the order DoFillRCFieldsList registers them, and later rows
            // hold summary values and averages. Its row count comes from
            // GetCustomerGroupFooterRowCount.
            FooterFieldDatas footerFDatas = new FooterFieldDatas();
            // Rows after the totals row start at 1.
            int rowIndex = 1;
            int curCol = fAmountColIndex + 1;
            footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(0, fAmountColIndex,
                RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum)));
            // Same condition as the FDovTutar registration, so curCol advances exactly when that
            // column exists.
            if ((!PackageLib.IsPrgNetLite) && (fG_V.FXSystem))
            {
                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(0, curCol,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FDovTutar"], RCRDLFunctions.Sum)));
                curCol++;
            }

            if (id.IncludePayingRecordsYetUndue)
            {
                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(0, curCol,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["RiskAmount"], RCRDLFunctions.Sum)));
                curCol++;
            }
            // In the FATDAY column, the footer shows the summary's TotalFatDay rather than a sum
            // of the rows.
            if (!id.IncludeUnderdueRecords)
            {
                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(0, curCol,
                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["TotalFatDay"])));
                curCol++;
            }

            // Average days, shown in the DAY column: Round(Sum(ADAT) / Sum(AMOUNT)) when the
            // amount sum is positive, and 0 otherwise. Example: an ADAT sum of 5000 over an AMOUNT
            // sum of 250 gives 20.
            string exp = @"=cdbl(IIf(sum(Fields!AMOUNT.Value)>0,Round(Sum(Fields!ADAT.Value)/Sum(Fields!AMOUNT.Value)),0))";
            FooterFieldData data = FooterFieldDataFactory.CreateFooterField(0, curCol, 
                RCRDLExpressionFactory.CreateCustomRDLExpression(exp));
            data.TextAlign = TextAlign.Right.ToString();
            footerFDatas.Add(data);
            curCol++;

            //SumAmountMul;
            if (id.PrintWeightedTotal)
            {
                // With weighted totals on, the ADAT column gets its sum.
                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(
                    0, curCol++,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ADAT"], RCRDLFunctions.Sum)));

            }

            if (id.DateIntervalList)
            {
                // The total of interval k goes at fIntervalColInd + k, and the undue total follows
                // the last interval.
                for (int k = 0; k < id.IntrvalCount; k++)
                    footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(0, fIntervalColInd + k, 
                        RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[DebitCreditAgingListDM.GetIntervalFieldName(k)], RCRDLFunctions.Sum)));

                //UndueCaptionCol
                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(0, fIntervalColInd + id.IntrvalCount,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["UndueCaption"], RCRDLFunctions.Sum)));
            }

            if (id.PrintCustomerDetails)
            {
                // Overdue-total row: the caption in column 2 and the summary's VadesiGecmisToplam
                // in column 3.
                if (!id.IncludeUnderdueRecords)
                {
                    footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(rowIndex, 2, 
                        RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["VadesiGecmisToplam"])));
                    footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(rowIndex++, 3, 
                        RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["VadesiGecmisToplam"])));
                }
                // Müşteri Özeti - Vadeli gün mü yoksa Vadesi aşılmış Gün mü yazacak..
                exp = @"=IIF(Fields!TotalDelayDay.Value < 0 , """ + resTotalDelayDays.Caption + @""", """ + resDayReceavable.Caption + @""")";
                // Delay row: the caption is resTotalDelayDays when TotalDelayDay is negative and
                // resDayReceavable otherwise, and the number is shown without its sign. Example:
                // TotalDelayDay -12 shows the first caption with 12.
                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(rowIndex, 1, 
                    RCRDLExpressionFactory.CreateCustomRDLExpression(exp), 2 ));

                exp = @"=Abs(Fields!TotalDelayDay.Value)";

                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(rowIndex, 2, 
                    RCRDLExpressionFactory.CreateCustomRDLExpression(exp)));
        
                // For a positive TotalDelayDay, the row also shows the literal Tarih and the
                // DelayDateCalculated date; zero or negative values leave these cells empty.
                exp = @"=IIF(Fields!TotalDelayDay.Value > 0 , ""Tarih"", """")";
                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(rowIndex, 3, 
                    RCRDLExpressionFactory.CreateCustomRDLExpression(exp)));
                exp = @"=IIF(Fields!TotalDelayDay.Value > 0 , Fields!DelayDateCalculated.Value.ToShortDateString() ,"""")";

                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(rowIndex, 4, 
                    RCRDLExpressionFactory.CreateCustomRDLExpression(exp)));

                // On the same row, under each interval total, the embedded VB code shows that
                // interval's average days.
                if (id.DateIntervalList)
                {
                    for (int i = 0; i < id.IntrvalCount; i++)
                    {
                        exp = "=Code.CalculateDateInterval(Sum(Fields!" 
                            + DebitCreditAgingListDM.GetTarAraAdatFieldName(i) + ".Value), Sum(Fields!" 
                            + DebitCreditAgingListDM.GetIntervalFieldName(i) + ".Value))";
                        FooterFieldData footerData = FooterFieldDataFactory.CreateFooterField(rowIndex, 
                            fIntervalColInd + i, RCRDLExpressionFactory.CreateCustomRDLExpression(exp));
                        footerData.TextAlign = TextAlign.Right.ToString();
                        footerFDatas.Add(footerData);
                    }

                    // For the undue column, CalculateDateIntervalUndue gets the
                    // TarAraAdatField_{IntrvalCount} sum as its first argument and the
                    // UndueCaption sum as its second.
                    exp = "=Code.CalculateDateIntervalUndue(Sum(Fields!" 
                        + DebitCreditAgingListDM.GetTarAraAdatFieldName(id.IntrvalCount) + ".Value), Sum(Fields!UndueCaption" + ".Value))";
                    FooterFieldData footerData1 = FooterFieldDataFactory.CreateFooterField(rowIndex, 
                        fIntervalColInd + id.IntrvalCount, RCRDLExpressionFactory.CreateCustomRDLExpression(exp));
                    footerData1.TextAlign = TextAlign.Right.ToString();
                    footerFDatas.Add(footerData1);
                }
                // Moves past the delay row so the weighted-total row goes below it.
                rowIndex++;
            }

            // Weighted-total row: two resource captions, the monthly interest rate from the input
            // and the summary's TotalFAmount.
            if (id.PrintWeightedTotal)
            {
                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(rowIndex, 1,
                    RCRDLExpressionFactory.CreateCustomRDLExpression(5, 458), 2));
                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(rowIndex, 2,
                    RCRDLExpressionFactory.CreateCustomRDLExpression(id.MonthInterestRate + "")));
                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(rowIndex, 3,
                    RCRDLExpressionFactory.CreateCustomRDLExpression(5, 459), 2));
                footerFDatas.Add(FooterFieldDataFactory.CreateFooterField(rowIndex++, 4,
                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["TotalFAmount"])));
            }

            return footerFDatas;
        }
        #endregion

        #region Total kisminin olustugu bolum
        /// <summary>
        /// Page footer: one row of interval and undue sums at the same columns as the group footer.
        /// This is the single footer row counted in DoFillHeaderFooterRowCounts.
        /// </summary>
        protected override void  DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);
            int rowIndex = 0;
            if (id.DateIntervalList)
            {
                for (int k = 0; k < id.IntrvalCount; k++)
                    footerFields.AddFooterField(rowIndex, fIntervalColInd + k, 
                        RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[DebitCreditAgingListDM.GetIntervalFieldName(k)], RCRDLFunctions.Sum));

                //UndueCaptionCol
                footerFields.AddFooterField(rowIndex++, fIntervalColInd + id.IntrvalCount,
                    RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["UndueCaption"], RCRDLFunctions.Sum));
            }
        }
        #endregion
        #region SubReport alanlarının çalıştıgı kısım
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            base.DoFillSubReportList(subReportList);
            RCSubReport subReport;
            // Optional invoice-detail subreport, given each row's customer code and document
            // number as parameters.
            if (id.PrintInvoiceDetails)
            {
                subReport = RCSubReports.CreateSubReport<InvoiceDetailsSubReport>();

                subReport.AddParameter("CustomerCode", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CARI_KOD"]));
                subReport.AddParameter("VOUCHERNO", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["belge_no"]));

                subReportList.Add(subReport);
            }

            // The footer subreport is always added, placed at the end of the table.
            subReport = RCSubReports.CreateSubReport<DebitCreditAgingListFooterSubReport>();

            subReport.SubReportLocation = SubReportLocation.EndOfTable;
            subReportList.Add(subReport);
        }
        #endregion
    }
}
