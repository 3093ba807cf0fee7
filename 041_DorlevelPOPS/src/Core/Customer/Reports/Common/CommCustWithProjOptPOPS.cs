/*
 * Adds project-code and salesman-code range inputs, grouping switches and branch-transfer switches
 * to the common customer report filter. Each entry is a fresh NECOPOPForInput that gets a language
 * resource and an OrderIndex and is registered under its key through this.Add. Only the
 * project-code pair also gets a lookup, a code-ID validation and a CodeID. For this class to
 * compile, CommCustWithProjOptID must also satisfy the base class's CommonCustomerFilterInputData
 * constraint.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Customer.Reports.Common;


namespace Dorlevel.POPS.Core.Customer.Reports.Common
{
    /// <summary>
    /// Projeli seçenekleri olarak düzenlenen raporların filtre ekranlarında kullanılan POPS'tur .
    /// </summary>
    public class CommCustWithProjOptPOPS<idType> : CommonCustomerFilterPOPS<idType> where idType : CommCustWithProjOptID
    {
        protected override void DoInit()
        {
            // This runs first so the inherited customer filter entries are registered before the
            // project and salesman entries; without it only the entries below would exist.
            base.DoInit();
            NECOPOPForInput pop = null;
            //Proje kodu. Alt Sınır.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1093);
            pop.OrderIndex = 23;
            // The lookup shows PROJE_KODU with PROJE_ACIKLAMA beside it. The PROJECT_CODE constant
            // is passed both to the validation and to CodeID, so changing one without the other
            // makes them disagree.
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE)));
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE;
            this.Add("ProjectCodeLowerBound", pop);
            //Proje kodu. Üst Sınır.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1093);
            pop.OrderIndex = 24;
            pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE)));
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE;
            this.Add("ProjectCodeUpperBound", pop);
            //SatışElemanıKodu - Alt sınır
            pop = new NECOPOPForInput();
            // The salesman range gets neither a lookup nor a validation, unlike the project range
            // above.
            pop.LanguageResource = new LanguageResource(5, 2278); 
            pop.OrderIndex = 25;
            this.Add("SalesManCodeLowerBound", pop);
            //SatışElemanıKodu - Üst sınır
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 2278);
            pop.OrderIndex = 26;
            this.Add("SalesManCodeUpperBound", pop);
            //Proje Koduna Göre Gruplansın
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1424);
            // OrderIndex jumps from 26 to 35 here. The aging subclass uses some of the numbers in
            // between, such as 27 for ExcludePayingRecordsAfterBaseDate and 34 for
            // GroupingOnFXType.
            pop.OrderIndex = 35;
            this.Add("GroupingOnProjectCode", pop);
            //Satış Elemanı Koduna Göre Gruplansın
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 2361);
            pop.OrderIndex = 36;
            this.Add("GroupingOnSalesManCode", pop);
            //Şube Aktarımları Tabloları Dahil
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1581);
            pop.OrderIndex = 40;
            this.Add("IncludeBranchTrans", pop);
            //İçinde Bulunduğunuz Şube Hareketleri Gösterilsin
            pop = new NECOPOPForInput();
            // This label comes from resource group 42, while every other entry in this class uses
            // group 5.
            pop.LanguageResource = new LanguageResource(42, 611);
            pop.OrderIndex = 41;
            this.Add("NotIncludeBranchTrans", pop);
        }
    }
}
