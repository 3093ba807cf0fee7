/*
 * Computes planned balance-sheet amounts and cash flows for every term of a budget and writes them
 * through the budget data managers. PrepareBalanceSheetforEachTerm loads the terms, the
 * term-number table, the parameters and the payment plans once. For each term it then empties the
 * in-memory balance, cash flow and tax tables, seeds the revolving tax again and reloads that
 * term's components. Opening components (term id 0) and term components are posted to the balance
 * table, split over terms by their payment plans into cash flow entries, and their taxes are
 * collected per component and term; ProcessTaxValues turns those taxes into revolving-tax entries,
 * and the balance table is saved for the term. After the loop, actual values are prepared and the
 * cash flow table is cumulated over terms and saved for the whole budget; all steps share state
 * through fields, so the load order must be kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.BLL.Core.Budget;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.DM.Core.Budget;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core;

namespace Dorlevel.BLL.Core.Budget
{
    /// <summary>
    /// Butce Bilanço Hesaplamalari için
    /// İşlemlerin Yapıldığı BLL Sınıfı
    /// </summary>
    public class BudgetBalanceSheetBLL : DRAVEVIA
    {
        #region "İç Nesne Tanımlamaları"

        /// <summary>
        /// Balance amounts keyed "componentId&amp;&amp;-&amp;&amp;accountCode" (built by
        /// GetBalanceKey), each a double rounded to four decimals when added; rebuilt for every
        /// term and written by InsertPlannedBalanceSheetValues.
        /// </summary>
        private Hashtable FBalanceSheetTable = new Hashtable();
        /// <summary>
        /// Cash flow amounts keyed "componentId&amp;&amp;-&amp;&amp;account&amp;termId"; the term
        /// part is "0" for entries posted with a term index of -1, and CumulateCashFlow adds
        /// cumulative entries whose account part is a single space.
        /// </summary>
        private Hashtable FCashFlowTable = new Hashtable();
        /// <summary>
        /// Maps a component id to an inner Hashtable of term id to summed tax amount; id -1 holds
        /// the negated revolving tax placed by SeedRevolvingTax.
        /// </summary>
        private Hashtable FTaxTable = new Hashtable();
        private Hashtable FTaxValue = new Hashtable();
        /// <summary>
        /// Maps a term number to a term id; PrepareTermsTable stores the first term under both 0
        /// and 1, and the later terms under 2, 3 and on in cursor order.
        /// </summary>
        private Hashtable FTermsTable = new Hashtable();
        private Hashtable FTermIdsTable = new Hashtable();
        /// <summary>
        /// Budget parameters; RevolvingTaxCode and RevolvingTaxValue are read from it when the tax
        /// table is seeded and processed.
        /// </summary>
        private ButceParamDAL FParamDAL;
        /// <summary>
        /// Components loaded for the term being processed; those with TermId 0 are opening values,
        /// those with TermId above 0 are term entries.
        /// </summary>
        private List<ComponentBalanceSheetInfoDAL> FButgetComponents;
        /// <summary>
        /// Term records walked by cursor; GetTermNumber and GetStartDate move the cursor and put it
        /// back on the first record before returning.
        /// </summary>
        private ButceDonemTraDAL FTermDAL;
        /// <summary>
        /// Id of the term being processed, set at the start of each iteration in
        /// PrepareBalanceSheetforEachTerm.
        /// </summary>
        private int FCurrentTermId = -1;
        /// <summary>
        /// Payment plan rows for the whole budget, filtered per component by GetPayments.
        /// </summary>
        private List<ComponentPaymentInfo> PaymentList;
        /// <summary>
        /// Number of the current term as found by FindTermNumber; it bounds every installment, tax
        /// and cumulation loop.
        /// </summary>
        private int FCurrentTermNumber = 0;
        private int FBudgetId;

        #endregion

        /// <summary>
        /// Odeme Planı Kayıtlarının Hazırlanması
        /// </summary>
        private void PrepareInstallments()
        {

            // Loaded once per budget, before the term loop, so GetPayments can filter it in memory
            // for every component.
            using (ButceOdePlanTraDM aOdeDM = new ButceOdePlanTraDM())
            {
                PaymentList = aOdeDM.GetComponentPaymentInfos(FBudgetId);
            }

        }

        /// <summary>
        /// Butce Donem Kayıtlarının Hazırlanması
        /// </summary>
        private void PrepareTermInfo()
        {

            using (ButceDonemTraDM aTermDM = new ButceDonemTraDM())
            {
                // Must run before PrepareTermsTable, GetStartDate and GetTermNumber, which all
                // walk this record set.
                FTermDAL = aTermDM.GetBudgetTermsByBudgetId(FBudgetId);
            }
        }


        /// <summary>
        /// Bilanço Değerleri için Dictionary Tablosu anahtar değer metodu
        /// </summary>
        /// <param name="ComponentId"></param>
        /// <param name="AccountCode"></param>
        /// <returns></returns>
        private string GetBalanceKey(int ComponentId, string AccountCode)
        {
            // Example: component 12 and account "100" give "12&&-&&100";
            // InsertPlannedBalanceSheetValues splits on the same separator to recover both parts.
            return ComponentId.ToString() + "&&-&&" + AccountCode;
        }


        /// <summary>
        /// Bilanço Dictionary Tablosuna değer ekleme metodu
        /// </summary>
        /// <param name="ComponentId"></param>
        /// <param name="AccountCode"></param>
        /// <param name="Value"></param>
        private void AddtoBalanceTable(int ComponentId, string AccountCode, double Value)
        {
            // An empty account code posts nothing, so components lacking that particular code are
            // skipped without error.
            if (AccountCode != string.Empty)
            {
                string BalanceKey = GetBalanceKey(ComponentId, AccountCode);

                // The first posting for a key adds it; later postings add to the stored value,
                // e.g. 100.123456 then 50 gives 100.1235 then 150.1235.
                if (RCCoreLib.Assigned(FBalanceSheetTable[BalanceKey]))
                {
                    FBalanceSheetTable[BalanceKey] = Math.Round((Convert.ToDouble(FBalanceSheetTable[BalanceKey]) + Value), 4);
                }
                else
                {
                    FBalanceSheetTable.Add(BalanceKey, Math.Round(Value, 4));
                }
            }
        }

        /// <summary>
        /// Hesap Kodu Kullanımına göre butcede ilgili hesaba karşılık gelen değerin Bilanço Dictionary Tablosuna eklenmesi
        /// </summary>
        /// <param name="FInfoDAL"></param>
        /// <param name="Value"></param>
        private void AddComponentstoBalanceTable(ComponentBalanceSheetInfoDAL FInfoDAL, double Value)
        {
            // With UseAccountCashAccount the same value goes to both the cash account and the
            // account code, with no sign change.
            if (FInfoDAL.AccountCodeUsage == ComponentAccountCodeUsage.UseAccountCashAccount)
            {
                AddtoBalanceTable(FInfoDAL.ComponentId, FInfoDAL.CashAccCode, Value);
                AddtoBalanceTable(FInfoDAL.ComponentId, FInfoDAL.AccountCode, Value);
            }
            else
            {
                // Other usages post only when a balance-sheet code exists; a component without one
                // adds nothing here.
                if (RCCoreLib.Assigned(FInfoDAL.BalanceSheetAccCode) && FInfoDAL.BalanceSheetAccCode.Length > 0)
                {
                    switch (FInfoDAL.AccountCodeUsage)
                    {
                        case ComponentAccountCodeUsage.UseIncomeExpenseBSheetCode:
                        case ComponentAccountCodeUsage.UseOnlyBSheetCode:
                            // An expense against an asset code, or an income against a liability
                            // code, is posted negated, e.g. 500 becomes -500.
                            if ((FInfoDAL.ComponentAccountType == AccountType.Expense && FInfoDAL.BalanceSheetCodeAccountType == AccountType.Asset) ||
                                (FInfoDAL.ComponentAccountType == AccountType.Income && FInfoDAL.BalanceSheetCodeAccountType == AccountType.Liability))
                            {
                                Value = -1 * Value;
                            }
                            break;
                        case ComponentAccountCodeUsage.UseAll:
                            // With UseAll the sign flips when the component and the balance-sheet
                            // code are on the same side, asset with asset or liability with
                            // liability.
                            if ((FInfoDAL.ComponentAccountType == AccountType.Asset && FInfoDAL.BalanceSheetCodeAccountType == AccountType.Asset) ||
                               (FInfoDAL.ComponentAccountType == AccountType.Liability && FInfoDAL.BalanceSheetCodeAccountType == AccountType.Liability))
                            {
                                Value = -1 * Value;
                            }
                            break;
                        default:
                            {
                                break;
                            }


                    }
                    // Any usage not listed in the switch reaches this line with the value
                    // unchanged.
                    AddtoBalanceTable(FInfoDAL.ComponentId, FInfoDAL.BalanceSheetAccCode, Value);
                }
            }
        }

        /// <summary>
        /// Nakit hesabına ilgili dönem tutarını Bilanço Dictionary Tablosunda ekler.
        /// </summary>
        /// <param name="FInfoDAL"></param>
        private void AddCashAcctoBalanceTable(ComponentBalanceSheetInfoDAL FInfoDAL, double TermValue)
        {
            if (!string.IsNullOrEmpty(FInfoDAL.CashAccCode))
            {
                // These three cases negate the cash amount; AddtoCashFlowTable uses the same
                // conditions, so a cash account's balance posting and its cash flow entry carry
                // the same sign.
                if ((FInfoDAL.AccountCodeUsage == ComponentAccountCodeUsage.UseIncomeExpenseBSheetCode && FInfoDAL.ComponentAccountType == AccountType.Expense) ||
                    (FInfoDAL.AccountCodeUsage == ComponentAccountCodeUsage.UseAll && FInfoDAL.ComponentAccountType == AccountType.Asset) ||
                    (FInfoDAL.AccountCodeUsage == ComponentAccountCodeUsage.UseBalanceSheetCode && FInfoDAL.BalanceSheetCodeAccountType == AccountType.Liability)
                    )
                {
                    TermValue = -1 * TermValue;
                }
                AddtoBalanceTable(FInfoDAL.ComponentId, FInfoDAL.CashAccCode, TermValue);

            }
        }


        /// <summary>
        /// Bilanço Dictionary Tablosundan değer çıkarma metodu
        /// </summary>
        /// <param name="ComponentId"></param>
        /// <param name="AccountCode"></param>
        /// <param name="Value"></param>
        private void ExtractFromBalanceTable(int ComponentId, string AccountCode, double Value)
        {
            // Unlike AddtoBalanceTable this does not round, and a key that was never added stays
            // absent, so the subtraction is dropped.
            if (AccountCode != string.Empty)
            {
                string BalanceKey = GetBalanceKey(ComponentId, AccountCode);

                if (RCCoreLib.Assigned(FBalanceSheetTable[BalanceKey]))
                {
                    FBalanceSheetTable[BalanceKey] = Convert.ToDouble(FBalanceSheetTable[BalanceKey]) - Value;
                }

            }
        }

        /// <summary>
        /// Sisteme kayıtlı Butce Donemlerine göre numaralandırma
        /// Ornek: Yılbası(0), Yılbası+1, Yılbası+2,..Yılbası+n
        /// İlk dönem Yılbası olduğundan Yılbası da numaralandırılmaya dahil edilmektedir. 
        /// </summary>
        /// <param name="TermId"></param>
        /// <returns></returns>
        private int FindTermNumber(int TermId)
        {
            // Linear search over the term-number table by value; returns the number of a matching
            // entry, or 0 when no term has that id. The first term's id is held under both 0 and
            // 1.
            foreach (DictionaryEntry item in FTermsTable)
            {
                if (Convert.ToInt32(item.Value) == TermId)
                    return Convert.ToInt32(item.Key);
            }
            return 0;
        }

        /// <summary>
        /// Nakit Akima eklenecek Cari-Muhasebe Dönem Anahtar değeri
        /// </summary>
        /// <param name="FInfoDAL"></param>
        /// <param name="TermInd"></param>
        /// <returns></returns>
        private string GetCashTableKey(ComponentBalanceSheetInfoDAL FInfoDAL, int TermInd)
        {
            // The account part falls back to the cash account code when the component has no
            // account code. The term part is the id of the term TermInd places after the
            // component's own term, e.g. component term number 3 and TermInd 2 read
            // FTermsTable[5]; a TermInd of -1 gives "0".
            string AccCode = RCCoreLib.Assigned(FInfoDAL.AccountCode) && FInfoDAL.AccountCode != string.Empty ? FInfoDAL.AccountCode : FInfoDAL.CashAccCode;
            // The target number must exist in FTermsTable; a missing entry is null and calling
            // ToString on it throws.
            return FInfoDAL.ComponentId.ToString() + "&&-&&" + AccCode + '&' + (TermInd > -1 ? FTermsTable[FindTermNumber(FInfoDAL.TermId) + TermInd].ToString() : "0");
        }


        /// <summary>
        /// Vergi Hesabı için Nakit Akima eklenecek Cari-Muhasebe Dönem Anahtar değeri
        /// </summary>
        /// <param name="FInfoDAL"></param>
        /// <param name="TermInd"></param>
        /// <returns></returns>
        private string GetCashTableTaxAccKey(ComponentBalanceSheetInfoDAL FInfoDAL, int TermInd)
        {
            return FInfoDAL.ComponentId.ToString() + "&&-&&" + FInfoDAL.TaxAccCode + '&' + FTermsTable[FindTermNumber(FInfoDAL.TermId) + TermInd].ToString();
        }

        /// <summary>
        /// Nakit Akimda ilgili anahtarı güncelleyen Metot
        /// </summary>
        /// <param name="CashFlowKey"></param>
        /// <param name="TermValue"></param>
        private void InternalAddCashFlowTable(string CashFlowKey, double TermValue)
        {

            if (RCCoreLib.Assigned(FCashFlowTable[CashFlowKey]))
            {
                // Sums and rounds to four decimals, the same as AddtoBalanceTable.
                FCashFlowTable[CashFlowKey] = Math.Round((Convert.ToDouble(FCashFlowTable[CashFlowKey]) + TermValue), 4);
            }
            else
            {
                FCashFlowTable.Add(CashFlowKey, Math.Round(TermValue, 4));
            }


        }

        /// <summary>
        /// Vergi Dictionary Tablosu Anahtar Değeri oluşturan metot
        /// </summary>
        /// <param name="ComponentId"></param>
        /// <param name="TaxTerm"></param>
        /// <returns></returns>
        private string GetTaxTableKey(int ComponentId, int TaxTerm)
        {
            return ComponentId.ToString() + "&" + TaxTerm.ToString();
        }

        /// <summary>
        /// Butce Bilesen Masterından Vergi-KDV vb. ile ilgili alanların Vergi Dictionary Tablosuna eklenmesi
        /// </summary>
        /// <param name="FInfoDAL"></param>
        /// <param name="TermValue"></param>
        private void AddtoTaxTable(ComponentBalanceSheetInfoDAL FInfoDAL, double TermValue)
        {
            // Liability and expense components store negative tax, so ProcessTaxValues turns
            // positive totals into cash outflows and negative ones into balance entries.
            if (FInfoDAL.ComponentAccountType == AccountType.Liability || FInfoDAL.ComponentAccountType == AccountType.Expense)
            {
                TermValue = -1 * TermValue;
            }
            string TaxTableKey = GetTaxTableKey(FInfoDAL.ComponentId, FInfoDAL.TermId);

            // Two levels: the outer entry is created on the component's first tax, and the inner
            // entry sums amounts per term id.
            if (RCCoreLib.Assigned(FTaxTable[FInfoDAL.ComponentId]))
            {
                Hashtable VarItem = FTaxTable[FInfoDAL.ComponentId] as Hashtable;
                if (RCCoreLib.Assigned(VarItem[FInfoDAL.TermId]))
                {
                    VarItem[FInfoDAL.TermId] = Convert.ToDouble(VarItem[FInfoDAL.TermId]) + TermValue;
                }
                else
                {
                    VarItem[FInfoDAL.TermId] = TermValue;
                }

            }
            else
            {
                Hashtable tempItem = new Hashtable();

                tempItem[FInfoDAL.TermId] = TermValue;
                FTaxTable[FInfoDAL.ComponentId] = tempItem;
            }
        }

        /// <summary>
        /// Nakit Akim Dictionary Tablosuna ilgili Component-Dönemlere eklenen değerleri hesaplayan metot
        /// </summary>
        /// <param name="FInfoDAL"></param>
        /// <param name="TermInd"></param>
        /// <param name="TermValue"></param>
        private void AddtoCashFlowTable(ComponentBalanceSheetInfoDAL FInfoDAL, int TermInd, double TermValue)
        {

            // Components without a cash account add no cash flow at all.
            if (RCCoreLib.Assigned(FInfoDAL.CashAccCode) && FInfoDAL.CashAccCode != string.Empty)
            {
                string CashTableKey = GetCashTableKey(FInfoDAL, TermInd);
                if ((FInfoDAL.AccountCodeUsage == ComponentAccountCodeUsage.UseIncomeExpenseBSheetCode && FInfoDAL.ComponentAccountType == AccountType.Expense) ||
                    (FInfoDAL.AccountCodeUsage == ComponentAccountCodeUsage.UseAll && FInfoDAL.ComponentAccountType == AccountType.Asset) ||
                    (FInfoDAL.AccountCodeUsage == ComponentAccountCodeUsage.UseBalanceSheetCode && FInfoDAL.BalanceSheetCodeAccountType == AccountType.Liability)
                    )
                {
                    TermValue = -1 * TermValue;
                }


                InternalAddCashFlowTable(CashTableKey, TermValue);

            }
        }

        /// <summary>
        /// Butceye ait Bilesen-Hesap Kodu-Tarih-Vergiler-Ödeme Planı bilgilerinin hazırlanması
        /// </summary>
        private void PrepareBalanceSheetComponents()
        {
            using (ButceBilesenMasDM aComponentDM = new ButceBilesenMasDM())
            {
                // The data manager receives both the budget and the current term id, so the
                // component list is reloaded for every term.
                FButgetComponents = aComponentDM.GetComponentBalanceSheetInfos(FBudgetId, FCurrentTermId);
            }
        }

        /// <summary>
        /// Butce Donem Kayitlarindaki degerlerin intertal tablodan silinmesi
        /// FTermsTable--> Cari Butce Donemlerindeki dönemlerin numaralandırıldığı Hashtable.
        /// FTaxTable-->Cari Donemdeki Vergi değerleri için oluşturulan Hashtable.
        /// </summary>
        private void ClearInternalData()
        {
            FBalanceSheetTable.Clear();
            FCashFlowTable.Clear();
            FTaxTable.Clear();
            FTermsTable.Clear();
            PaymentList = null;
            FButgetComponents = null;
            FTermDAL = null;
            FCurrentTermId = -1;
            FCurrentTermNumber = 0;
            FParamDAL = null;

        }

        /// <summary>
        /// Verilen tarihi içine alan butce döneminin sıra numarasının belirlenmesi
        /// </summary>
        /// <param name="DatetoFind"></param>
        /// <returns></returns>
        private int GetTermNumber(DateTime DatetoFind)
        {
            // Term numbers here are 1-based positions in cursor order; a date inside the third
            // record gives 3. A date outside every term returns the record count plus one.
            int TermInd = 1;
            FTermDAL.MoveFirst();
            while (!FTermDAL.EOF)
            {

                if (DatetoFind >= FTermDAL.StartDate && DatetoFind <= FTermDAL.EndDate)
                {
                    // The cursor is reset on both exits so other walkers start from the first
                    // record.
                    FTermDAL.MoveFirst();
                    return TermInd;
                }
                TermInd++;
                FTermDAL.MoveNext();
            }
            FTermDAL.MoveFirst();
            return TermInd;

        }

        /// <summary>
        /// Butceye ait Donemin Baslangic Tarihinin bulunmasi
        /// </summary>
        /// <param name="TermId"></param>
        /// <returns></returns>
        private DateTime GetStartDate(int TermId)
        {
            // MinValue is returned when no record has the requested id.
            DateTime periodstartdate = DateTime.MinValue;
            FTermDAL.MoveFirst();

            #region "İlk hareket satırı"

            //İlk döneme ait Baslangıc Tarihini al. 
            if (TermId == 0)
            {
                return FTermDAL.StartDate;
            }

            #endregion

            #region "Hareket Satirina Tarihinin Tasindigi Pozisyonu: Ilk Pozisyondan Itibaren Bul. "
            while (!FTermDAL.EOF)
            {
                if (FTermDAL.IncKeyNo == TermId)
                {
                    periodstartdate = FTermDAL.StartDate;
                    FTermDAL.MoveFirst();
                    return periodstartdate;
                }
                FTermDAL.MoveNext();
            }
            #endregion

            FTermDAL.MoveFirst();
            return periodstartdate;
        }

        /// <summary>
        /// Ilgili Donemde Hangi Yuzdelerle Ödeme Yapildiginin bulunmasi
        /// </summary>
        /// <param name="ComponentId"></param>
        /// <param name="TermId"></param>
        /// <returns></returns>
        private Hashtable GetPayments(int ComponentId, int TermId)
        {
            // Returns a table of term offset to summed installment percentage, where offsets count
            // terms from the term that holds the component's start date.
            Hashtable ts = new Hashtable();
            DateTime ldt = GetStartDate(TermId);
            int beginfound = GetTermNumber(ldt);
            int OdeInd = -1;

            IEnumerable<ComponentPaymentInfo> odelist = PaymentList.Where(x => x.ComponentId == ComponentId).AsEnumerable();

            foreach (ComponentPaymentInfo lOdeInfo in odelist)
            {
                switch (lOdeInfo.InstallmentType)
                {
                    case InstallmentType.Cash:
                        OdeInd = 0;
                        break;
                    case InstallmentType.Day:
                        // Example with monthly terms, the first starting 1 January and the
                        // component on term 1: a Month installment of length 2 falls on 1 March,
                        // term number 3, so the offset is 3 - 1 = 2.
                        OdeInd = GetTermNumber(ldt.AddDays(lOdeInfo.InstallmentLength)) - beginfound;
                        break;
                    case InstallmentType.Week:
                        OdeInd = GetTermNumber(ldt.AddDays(7 * lOdeInfo.InstallmentLength)) - beginfound;
                        break;
                    case InstallmentType.Month:
                        OdeInd = GetTermNumber(ldt.AddMonths(lOdeInfo.InstallmentLength)) - beginfound;
                        break;
                    case InstallmentType.Quarter:
                        OdeInd = GetTermNumber(ldt.AddMonths(3 * lOdeInfo.InstallmentLength)) - beginfound;
                        break;

                }

                // Installments landing in the same term are added, e.g. two rates of 30 at offset
                // 1 give 60; Cash installments always go to offset 0.
                if (RCCoreLib.Assigned(ts[OdeInd]))
                {
                    ts[OdeInd] = Convert.ToDouble(ts[OdeInd]) + lOdeInfo.InstallmentRate;
                }
                else
                {
                    ts[OdeInd] = lOdeInfo.InstallmentRate;
                }
            }
            return ts;
        }

        /// <summary>
        /// Butce Bilesen TERM_ID değeri 0 olan Component kayıtlarının bilanço ve nakit akım dictionary tablolarına eklenmesi
        /// </summary>
        private void ProcessFormerYearValues()
        {
            // TermId 0 rows are opening amounts carried from the previous year.
            IEnumerable<ComponentBalanceSheetInfoDAL> YearStart = FButgetComponents.Where(x => x.TermId == 0).AsEnumerable();

            if (YearStart.Count() > 0)
            {

                int i = 0;
                double AmountforInst = 0, AmountforCash = 0;
                Hashtable Installments;
                foreach (ComponentBalanceSheetInfoDAL FInfoDAL in YearStart)
                {
                    switch (FInfoDAL.AccountCodeUsage)
                    {
                        // Opening amounts on these usages go to the account code only and create
                        // no cash flow.
                        case ComponentAccountCodeUsage.UseOnlyAccountCode:
                        case ComponentAccountCodeUsage.UseAccountCashAccount:
                        case ComponentAccountCodeUsage.UseAll:
                            AddtoBalanceTable(FInfoDAL.ComponentId, FInfoDAL.AccountCode, FInfoDAL.PlannedAmount);
                            break;
                        case ComponentAccountCodeUsage.UseCashAccount:
                            AddtoBalanceTable(FInfoDAL.ComponentId, FInfoDAL.CashAccCode, FInfoDAL.PlannedAmount);
                            // TermInd -1 stores the cash flow entry under term "0" rather than
                            // under a real term.
                            AddtoCashFlowTable(FInfoDAL, -1, FInfoDAL.PlannedAmount);
                            break;
                        case ComponentAccountCodeUsage.UseBalanceSheetCode:
                            AddtoBalanceTable(FInfoDAL.ComponentId, FInfoDAL.BalanceSheetAccCode, FInfoDAL.PlannedAmount);
                            // Payments are timed from the first term's start date, because term id
                            // 0 selects it in GetStartDate.
                            Installments = GetPayments(FInfoDAL.ComponentId, 0);
                            FTermDAL.MoveFirst();
                            i = 0;

                            if (Installments.Count > 0)
                            {
                                // Example: planned 1000, installments {0:40, 2:60}, current term
                                // number 2. At i=0, 400 goes to the cash flow entry for offset 1
                                // and to the cash account and is taken off the balance-sheet code,
                                // leaving 600; i=1 has no rate; the loop stops before i=2, so the
                                // 60% part stays on the balance-sheet code.
                                while (i < FCurrentTermNumber)
                                {
                                    if (RCCoreLib.Assigned(Installments[i]))
                                    {
                                        AmountforInst = Convert.ToDouble(Installments[i]);
                                        AmountforCash = (FInfoDAL.PlannedAmount * AmountforInst) / 100;
                                        AddtoCashFlowTable(FInfoDAL, i + 1, AmountforCash);
                                        AddCashAcctoBalanceTable(FInfoDAL, AmountforCash);
                                        // The balance-sheet key already exists from the posting
                                        // above, so this subtraction is applied rather than
                                        // dropped.
                                        ExtractFromBalanceTable(FInfoDAL.ComponentId, FInfoDAL.BalanceSheetAccCode, AmountforCash);
                                    }
                                    i++;
                                }
                            }
                            break;
                        default:
                            {
                                break;
                            }
                    }
                }
            }
        }

        private double GetTaxedTermValue(string TaxAccCode, double TaxRate, double TermValue)
        {
            // Example: 1000 at 18% with a tax account gives 1180; a zero rate or an empty tax
            // account returns the amount unchanged.
            if ((TaxRate > 0) && (TaxAccCode != string.Empty))
            {
                return TermValue + TermValue * (TaxRate / 100);
            }
            return TermValue;
        }

        private void ProcessCashFlowAccount(ComponentBalanceSheetInfoDAL FInfoDAL, Hashtable Installments, int ComponentTermNumber, double TermValue)
        {
            // Walks term numbers from the component's term through the current term inclusive,
            // read as offsets 0 to current minus component term.
            for (int i = ComponentTermNumber; i <= FCurrentTermNumber; i++)
            {
                if (RCCoreLib.Assigned(Installments[i - ComponentTermNumber]))
                {
                    AddtoCashFlowTable(FInfoDAL, i - ComponentTermNumber, TermValue * Convert.ToDouble((Installments[i - ComponentTermNumber])) / 100);
                }
            }
        }

        private double GetTermInstallmentRateSum(Hashtable Installments, int ComponentTermNumber)
        {
            double RandXSum = 0;

            // Sums the same offsets ProcessCashFlowAccount posts, so the paid share matches the
            // cash flow entries.
            for (int i = 0; i <= FCurrentTermNumber - ComponentTermNumber; i++)
            {
                if (RCCoreLib.Assigned(Installments[i]))
                {
                    RandXSum += Convert.ToDouble(Installments[i]);
                }
            }
            return RandXSum;
        }

        private void ProcessInstallMents(ComponentBalanceSheetInfoDAL FInfoDAL, Hashtable Installments, int ComponentTermNumber, double TermValue)
        {
            // Example: taxed value 1180, installments {0:40, 2:60}, component on term 3, current
            // term 4. Offsets 0 and 1 are covered: 472 goes to cash flow at offset 0, RandXSum is
            // 40, the cash account gets 472 and the component accounts get the unpaid 708.
            ProcessCashFlowAccount(FInfoDAL, Installments, ComponentTermNumber, TermValue);
            double RandXSum = GetTermInstallmentRateSum(Installments, ComponentTermNumber);
            AddCashAcctoBalanceTable(FInfoDAL, (TermValue * RandXSum) / 100);
            AddComponentstoBalanceTable(FInfoDAL, (TermValue * (100 - RandXSum)) / 100);


        }

        /// <summary>
        /// Bilanço Component kayıtlarının ve Vergilerinin İşlenmesi 
        /// </summary>
        private void ProcessComponents()
        {

            // Term components are those with TermId above 0; opening rows were handled by
            // ProcessFormerYearValues before this runs.
            IEnumerable<ComponentBalanceSheetInfoDAL> TermStart = FButgetComponents.Where(x => x.TermId > 0).AsEnumerable();

            Hashtable ht = null;

            double TaxedTermValue = 0;
            double TaxValue = 0;
            foreach (ComponentBalanceSheetInfoDAL FInfoDAL in TermStart)
            {
                // With UseAll the untaxed planned amount also goes to the account code, on top of
                // the installment or full postings below.
                if (FInfoDAL.AccountCodeUsage == ComponentAccountCodeUsage.UseAll)
                {
                    AddtoBalanceTable(FInfoDAL.ComponentId, FInfoDAL.AccountCode, FInfoDAL.PlannedAmount);
                }

                TaxedTermValue = GetTaxedTermValue(FInfoDAL.TaxAccCode, FInfoDAL.TaxRate, FInfoDAL.PlannedAmount);

                // A component with no payment plan is treated as fully paid in its own term: the
                // whole taxed value goes to cash flow at offset 0 and to the component accounts.
                ht = GetPayments(FInfoDAL.ComponentId, FInfoDAL.TermId);
                if (ht.Count > 0)
                {
                    ProcessInstallMents(FInfoDAL, ht, FindTermNumber(FInfoDAL.TermId), TaxedTermValue);
                }
                else
                {
                    AddtoCashFlowTable(FInfoDAL, 0, TaxedTermValue);
                    AddComponentstoBalanceTable(FInfoDAL, TaxedTermValue);
                }

                // Only the tax part, e.g. 1000 at 18% gives 180, is recorded here: into the tax
                // table for revolving-tax processing and, unsigned, to the tax account.
                if ((FInfoDAL.TaxRate > 0) && (FInfoDAL.TaxAccCode != string.Empty))
                {
                    TaxValue = FInfoDAL.PlannedAmount * (FInfoDAL.TaxRate / 100);
                    AddtoTaxTable(FInfoDAL, TaxValue);
                    AddtoBalanceTable(FInfoDAL.ComponentId, FInfoDAL.TaxAccCode, TaxValue);

                }

            }


        }

        /// <summary>
        /// Nakit akimlardaki vergi alanlarının eklenmesi
        /// </summary>
        /// <param name="ComponentId"></param>
        /// <param name="TaxAccCode"></param>
        /// <param name="TermId"></param>
        /// <param name="TaxValue"></param>
        private void AddTaxtoCashFlow(int ComponentId, string TaxAccCode, int TermId, double TaxValue)
        {
            // The key shape matches GetCashTableKey so CumulateCashFlow can split it; amounts here
            // are subtracted and not rounded, and a new key stores the negated value.
            string CashTableKey = ComponentId + "&&-&&" + TaxAccCode + '&' + TermId;

            if (RCCoreLib.Assigned(FCashFlowTable[CashTableKey]))
            {
                FCashFlowTable[CashTableKey] = Convert.ToDouble(FCashFlowTable[CashTableKey]) - TaxValue;
            }
            else
            {
                FCashFlowTable[CashTableKey] = -1 * TaxValue;
            }

        }

        /// <summary>
        /// Butce donemlerinin sırasına göre FTermsTable ve FTermIdsTable Hashtable'larının doldurulması
        /// </summary>
        private void PrepareTermsTable()
        {
            // Numbering starts at 1 for the first record; number 0 is filled separately with the
            // same first id.
            int TermNumber = 1;

            FTermDAL.MoveFirst();
            FTermsTable[0] = FTermDAL.IncKeyNo;
            FTermIdsTable[FTermDAL.IncKeyNo] = 0;
            while (!FTermDAL.EOF)
            {

                FTermsTable[TermNumber] = FTermDAL.IncKeyNo;
                FTermIdsTable[FTermDAL.IncKeyNo] = TermNumber;
                FTermDAL.MoveNext();

                TermNumber++;
            }
        }

        /// <summary>
        /// Dönem tablosunun hazırlanması ve cari dönem numarasının bulunması
        /// </summary>
        private void PrepareCurrentTermData()
        {
            PrepareTermsTable();
            FCurrentTermNumber = FindTermNumber(FCurrentTermId);
        }

        /// <summary>
        /// Vergi Dictionary Tablosuna işlenmiş değerlerin Nakit Akim ve Bilanço Dictionary Tablolarına işlenmesi
        /// </summary>
        private void ProcessTaxValue()
        {
            // Includes the revolving-tax entry under component id -1 when SeedRevolvingTax has
            // placed one.
            foreach (DictionaryEntry Item in FTaxTable)
            {
                ProcessTaxValues(Convert.ToInt32(Item.Key), Item.Value as Hashtable);
            }
        }

        /// <summary>
        /// Vergi değerlerinin bilanço ve nakit akıma eklenmesi
        /// </summary>
        /// <param name="ComponentId"></param>
        /// <param name="TaxTable"></param>
        private void ProcessTaxValues(int ComponentId, Hashtable TaxTable)
        {
            int i = 1;
            double TaxValue = 0;
            int TermId = -1;
            double ilktutar = 0;
            // Only terms numbered 1 to current minus one are read, since each positive total is
            // booked on the following term.
            while (i < FCurrentTermNumber)
            {
                TermId = Convert.ToInt32(FTermsTable[i]);

                if (RCCoreLib.Assigned(TaxTable[TermId]))
                {
                    TaxValue = Convert.ToDouble(TaxTable[TermId]);
                    // Every entry, positive or negative, adds to the running total, and each
                    // positive term books the whole sum so far. Example: taxes 180 on term 1 and
                    // 90 on term 2 with current term 4 give -180 on term 2 and -270 on term 3.
                    ilktutar += TaxValue;
                    if (TaxValue > 0)
                    {
                        // The cash flow key uses the revolving tax code, not the component's own
                        // tax account.
                        AddTaxtoCashFlow(ComponentId, FParamDAL.RevolvingTaxCode, Convert.ToInt32(FTermsTable[i + 1]), ilktutar);
                    }
                    if (TaxValue < 0)
                    {
                        // Negative entries, such as the seeded revolving tax, go to the revolving
                        // tax account as a positive balance amount.
                        AddtoBalanceTable(ComponentId, FParamDAL.RevolvingTaxCode, (-1 * TaxValue));
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Nakit Akima Eklenen değerlerin cari döneme kadar olan dönemler üzerinde kümülatif toplanmasını yapan metot
        /// </summary>
        private void CumulateCashFlow()
        {

            // Maps "componentId&termId" to the cumulative amount for that component and term.
            Hashtable CumulativeCashFlow = new Hashtable();
            string CashTableKey = string.Empty;
            int TermInd = -1;
            int FInd = -1;
            string CashFlowKey = string.Empty;
            string[] keyarr = null;
            string[] ondalik = null;
            foreach (DictionaryEntry item in FCashFlowTable)
            {

                // Example: key "12&&-&&100&34" splits into ["12", "100&34"] and then ["100",
                // "34"].
                keyarr = item.Key.ToString().Split(new string[] { "&&-&&" }, StringSplitOptions.RemoveEmptyEntries);
                ondalik = keyarr[1].Split(new char[] { '&' });
                FInd = Convert.ToInt32(ondalik[1]);
                // A term part of "0" also goes through FindTermNumber, which returns 0 when no
                // term has that id.
                TermInd = (FInd > -1) ? FindTermNumber(FInd) : 0;

                // A value from term number t is added to the totals of terms t+1 through the
                // current term, e.g. 400 from term 1 with current term 3 adds 400 to terms 2 and
                // 3; entries on the current term add nothing.
                if (TermInd < FCurrentTermNumber)
                {
                    for (int i = TermInd; i < FCurrentTermNumber; i++)
                    {
                        CashFlowKey = keyarr[0] + "&" + Convert.ToInt32(FTermsTable[i + 1]);
                        if (RCCoreLib.Assigned(CumulativeCashFlow[CashFlowKey]))
                        {
                            // Totals are per component across all its accounts, since the account
                            // part of the key is dropped here.
                            CumulativeCashFlow[CashFlowKey] = Convert.ToDouble(CumulativeCashFlow[CashFlowKey]) + Convert.ToDouble(item.Value);
                        }
                        else
                        {
                            CumulativeCashFlow[CashFlowKey] = Convert.ToDouble(item.Value);
                        }
                    }
                }
            }
            foreach (DictionaryEntry item in CumulativeCashFlow)
            {
                ondalik = item.Key.ToString().Split(new char[] { '&' });
                // The account part is a single space, so InsertCashFlowValues trims it to blank
                // and leaves AccountCode unset for these rows.
                FCashFlowTable[ondalik[0] + "&&-&&" + " &" + ondalik[1]] = item.Value;
            }
        }

        private void InsertPlannedBalanceSheetValues()
        {
            // One DAL gathers a record per balance entry, so all rows are inserted in a single
            // call below.
            ButceBilancoDegerDAL lDAL = new ButceBilancoDegerDAL();
            string[] keyArr = null;
            foreach (DictionaryEntry item in FBalanceSheetTable)
            {
                lDAL.StartNewRecord();
                lDAL.BudgetId = FBudgetId;
                lDAL.TermId = FCurrentTermId;
                keyArr = item.Key.ToString().Split(new string[] { "&&-&&" }, StringSplitOptions.RemoveEmptyEntries);
                lDAL.AccountCode = keyArr[1];
                lDAL.ComponentId = Convert.ToInt32(keyArr[0]);
                lDAL.Amount = Convert.ToDouble(item.Value);
                lDAL.BalanceValueType = BalanceValueType.Planned;
                lDAL.CommitNewRecord();
            }

            using (ButceBilancoDegerDM ldm = new ButceBilancoDegerDM())
            {
                // Existing rows for this budget and term are removed first, so rerunning a term
                // replaces its values.
                ldm.ClearBalanceSheetValues(FBudgetId, FCurrentTermId);
                ldm.Insert(lDAL);
            }
        }

        private void InsertCashFlowValues()
        {
            string[] CashFlowKeyArr = null;
            string[] keyArr = null;
            ButceNakitAkimDAL lDAL = new ButceNakitAkimDAL();
            foreach (DictionaryEntry item in FCashFlowTable)
            {
                keyArr = item.Key.ToString().Split(new string[] { "&&-&&" }, StringSplitOptions.RemoveEmptyEntries);
                CashFlowKeyArr = keyArr[1].Split(new char[] { '&' });

                lDAL.StartNewRecord();
                lDAL.BudgetId = FBudgetId;
                lDAL.ComponentId = Convert.ToInt32(keyArr[0]);
                if (CashFlowKeyArr[0].Trim() != string.Empty) lDAL.AccountCode = CashFlowKeyArr[0];
                // A term part of "0", as for opening cash entries, leaves TermId unset.
                if (Convert.ToInt32(CashFlowKeyArr[1]) > 0) lDAL.TermId = Convert.ToInt32(CashFlowKeyArr[1]);
                lDAL.Amount = Convert.ToDouble(item.Value);
                lDAL.CommitNewRecord();
            }

            using (ButceNakitAkimDM ldm = new ButceNakitAkimDM())
            {
                // Clears for the whole budget, not per term, because cash flow is written once
                // after all terms.
                ldm.ClearCashFlowValues(FBudgetId);
                ldm.InsertCashFlowValue(lDAL);
            }

        }

        private int GetBudgetId(string BudgetCode)
        {
            using (ButceMasDM ldm = new ButceMasDM())
            {
                return ldm.GetBudgetIdByBudgetCode(BudgetCode);
            }
        }

        private void PrepareBudgetParams()
        {
            using (ButceParamDM ldm = new ButceParamDM())
            {
                FParamDAL = ldm.GetBudgetParams();
            }

            SeedRevolvingTax();
        }

        private void SeedRevolvingTax()
        {
            // Uses FParamDAL and FTermsTable[1], so PrepareBudgetParams must have loaded the
            // parameters and PrepareTermsTable must run before this. The revolving tax is
            // stored negated on the first term under component id -1.
            if ((FParamDAL.RevolvingTaxCode != string.Empty) && (FParamDAL.RevolvingTaxValue > 0))
            {
                FTaxTable[-1] = new Hashtable();
                (FTaxTable[-1] as Hashtable)[FTermsTable[1]] = -1 * FParamDAL.RevolvingTaxValue;
            }
        }

        private void PrepareRevolvingTax()
        {
            if (FParamDAL.RevolvingTaxCode != string.Empty)
            {
                FBalanceSheetTable.Add(FParamDAL.RevolvingTaxCode, FParamDAL.RevolvingTaxValue);
            }
        }

        /// <summary>
        /// Gerçekleşen bilanço değerlerinin hazırlanması
        /// </summary>
        private void PrepareActualBalanceSheetValues()
        {
            // Resets the cursor before delegating to the data manager, which receives only the
            // budget id.
            FTermDAL.MoveFirst();

            using (ButceBilancoDegerDM ldm = new ButceBilancoDegerDM())
            {
                ldm.PrepareBalanceSheetActualValues(FBudgetId);
            }

        }

        /// <summary>
        /// Vergi tablosunun bosaltilmasi
        /// </summary>
        private void ClearTaxTable()
        {
            // Inner tables are emptied as well as removed from the outer table.
            foreach (DictionaryEntry item in FTaxTable)
            {
                (item.Value as Hashtable).Clear();
            }
            FTaxTable.Clear();
        }

        /// <summary>
        /// Bilanço Hesaplamaları yapılarak Butce Planlanan ve Gerceklesen Degerlerin ve Nakit Akımların yazılması
        /// </summary>
        /// <param name="BudgetId"></param>
        public void PrepareBalanceSheetforEachTerm(int BudgetId)
        {
            // FBudgetId must be set first; every loader below reads it.
            FBudgetId = BudgetId;
            PrepareTermInfo();
            // Needs FTermDAL from PrepareTermInfo, and must precede PrepareBudgetParams, whose
            // seeding reads FTermsTable[1].
            PrepareTermsTable();
            PrepareBudgetParams();
            PrepareInstallments();

            // A separate copy of the terms drives the loop, so the cursor moves that GetStartDate
            // and GetTermNumber make on FTermDAL do not disturb the iteration.
            ButceDonemTraDAL FInternalTermDAL = null;

            using (ButceDonemTraDM aTermDM = new ButceDonemTraDM())
            {
                FInternalTermDAL = aTermDM.GetBudgetTermsByBudgetId(FBudgetId);
            }

            // Each term is computed from scratch. The balance, cash flow and tax tables are
            // emptied first and the revolving tax is seeded again, so nothing carries over from
            // the previous term.
            FInternalTermDAL.WhileNotEOF(delegate(NECODALRoot dal)
            {
                FBalanceSheetTable.Clear();
                FCashFlowTable.Clear();
                ClearTaxTable();
                SeedRevolvingTax();
                FButgetComponents = null;
                FCurrentTermId = FInternalTermDAL.IncKeyNo;
                FCurrentTermNumber = FindTermNumber(FCurrentTermId);

                // Components must be loaded before the two process steps, and ProcessTaxValue
                // reads the tax table that ProcessComponents fills.
                PrepareBalanceSheetComponents();
                ProcessFormerYearValues();
                ProcessComponents();
                ProcessTaxValue();
                InsertPlannedBalanceSheetValues();

            });

            // These run once after the loop, on whatever FCashFlowTable holds when the last term
            // finishes, since the table is cleared at the start of every term.
            PrepareActualBalanceSheetValues();
            CumulateCashFlow();
            InsertCashFlowValues();
        }
    }
}
