using System.Web.UI.WebControls;
using NUnit.Framework;
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.POPS.Core.Customer.Reports;

namespace Test.Dorlevel.POPS
{
  /// <summary>
  /// Field maps of the customer and cheque / promissory note process objects: the customer card
  /// with its nested supplemental record, the customer report filters (their keys must name
  /// properties of the report's input data, or the filter screen cannot open) and the bounced
  /// cheque screens, whose checks run in the "BouncedProtested" validation group.
  /// </summary>
  public class CustomerCheckPNotePOPSTestClass : BaseTestClass
  {
    private static POPValidation RuleOf<T>(NECOPOP pop) where T : POPValidation
    {
      foreach (POPValidationData data in ((NECOPOPForInput)pop).ValidationList)
        if (data.Validation is T)
          return data.Validation;
      return null;
    }

    [Test]
    public void TestCustomerCardSupplementalRecord()
    {
      // The extended supplemental record maps onto the customer extra-info DAL and widens the
      // eight user strings from 35 to 50 characters.
      CaSabitEkExtendPOPS extra = new CaSabitEkExtendPOPS();
      Assert.AreEqual(typeof(CASABITEKDAL), extra.PersistObjectType);
      for (int i = 1; i <= 8; i++)
        Assert.AreEqual(50, extra["UserDefinedString" + i].MaxLength, "UserDefinedString" + i);

      // The registration card reaches it by dotted keys; its own checks run in one group.
      CustomerRegistrationPOPS card = new CustomerRegistrationPOPS();
      Assert.IsInstanceOf<CaSabitEkEkrPOPS>(card.GetNECOPOPS("Supplemental"));
      Assert.AreEqual(50, card["Supplemental.UserDefinedString1"].MaxLength);
      Assert.IsNotNull(RuleOf<POPRequiredValidation>(card["CustomerCode"]));
      POPCodeIDValidation country = (POPCodeIDValidation)RuleOf<POPCodeIDValidation>(card["CountryCode"]);
      Assert.AreEqual(Catalogs.Code.Common.COUNTY_CODE, country.CodeID);
      foreach (string key in new[] { "CustomerCode", "CountryCode", "Email", "SalesmanCode" })
        foreach (POPValidationData data in ((NECOPOPForInput)card[key]).ValidationList)
          Assert.AreEqual("AccountRegistration", data.ValidationGroup, key);
    }

    [Test]
    public void TestCustomerReportFilters()
    {
      // The balance list adds its own dates to the shared customer and project fields.
      IFDOfDebitCreditBalanceListPOPS balance = new IFDOfDebitCreditBalanceListPOPS();
      Assert.AreEqual(typeof(IFDOfDebitCreditBalanceList), balance.PersistObjectType);
      Assert.IsNotNull(RuleOf<POPRequiredValidation>(balance["TraLowerDate"]));
      Assert.IsNotNull(RuleOf<POPRequiredValidation>(balance["TraUpperDate"]));
      Assert.IsNull(RuleOf<POPRequiredValidation>(balance["DueLowerDate"]));
      Assert.AreEqual(15, balance["CustomerCodeLowerBound"].MaxLength);
      POPCodeIDValidation code = (POPCodeIDValidation)RuleOf<POPCodeIDValidation>(balance["CustomerCodeUpperBound"]);
      Assert.AreEqual(Catalogs.Code.Core.Customer.CODE, code.CodeID);
      Assert.IsNotNull(balance["ProjectCode"]);

      // The interval aging summary limits the days of an interval to one year.
      IFDOfCustomerDateIntervalAgingSummaryReportPOPS aging = new IFDOfCustomerDateIntervalAgingSummaryReportPOPS();
      POPRangeValidation days = (POPRangeValidation)RuleOf<POPRangeValidation>(aging["DayCountInInterval"]);
      Assert.AreEqual("0", days.MinValue);
      Assert.AreEqual("365", days.MaxValue);
      Assert.AreEqual(ValidationDataType.Double, days.ValidationDataType);
      Assert.IsNotNull(RuleOf<POPRequiredValidation>(aging["DayInYear"]));
    }

    [Test]
    public void TestBouncedChequeScreensCheckTheirOwnCode()
    {
      // Bank and supplier screens share the base fields but check the cheque number against
      // their own code; every check of the screen runs in the BouncedProtested group.
      NECOPOPS bank = new IFDOfBouncedCheckFromBankPOPS();
      NECOPOPS supplier = new IFDOfBouncedCheckFromSupplierPOPS();
      Assert.AreEqual(Catalogs.Code.Core.CheckPromissoryNotes.BANK_BOUNCED_CHECK_CODE,
        ((POPCodeIDValidation)RuleOf<POPCodeIDValidation>(bank["CPNo"])).CodeID);
      Assert.AreEqual(Catalogs.Code.Core.CheckPromissoryNotes.SUPPLIER_BOUNCED_CHECK_CODE,
        ((POPCodeIDValidation)RuleOf<POPCodeIDValidation>(supplier["CPNo"])).CodeID);
      foreach (NECOPOPS pops in new[] { bank, supplier })
      {
        Assert.IsNotNull(RuleOf<POPRequiredValidation>(pops["CPNo"]));
        Assert.AreEqual(15, pops["CPNo"].MaxLength);
        Assert.AreEqual("CARI_KOD", pops["DebitCurAccCode"].LookUps[0].ReturnCodeColName);
        Assert.AreEqual("CARI_ISIM", pops["DebitCurAccCode"].LookUps[0].ReturnDescColName);
        foreach (NECOPOP pop in pops.ToIEnumerable())
          if (pop is NECOPOPForInput)
            foreach (POPValidationData data in ((NECOPOPForInput)pop).ValidationList)
              Assert.AreEqual(ScreenFunctionOptions.BouncedProtested, data.ValidationGroup, pop.POPKey);
      }
    }
  }
}
