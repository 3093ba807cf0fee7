using NUnit.Framework;
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.POPS.Core.RQ;

namespace Test.Dorlevel.POPS
{
  /// <summary>
  /// Invoice and requisition field maps (756_DorlevelPOPSCoreInvoice, 944_DorlevelPOPSCoreRQ): the rules and
  /// lookups their screens are built from.
  /// </summary>
  public class InvoiceRQPOPSTestClass : BaseTestClass
  {
    private static POPValidationData[] Rules(NECOPOPS pops, string key)
    {
      return (pops[key] as NECOPOPForInput).ValidationList.ToArray();
    }

    /// <summary>
    /// The document number change screen requires both fields in its own group and checks the
    /// customer code against the customer codes (not the inventory codes).
    /// </summary>
    [Test]
    public void TestDocumentNumberChangeChecksCustomerCode()
    {
      InvoiceDocumentNumberChangePOPS pops = new InvoiceDocumentNumberChangePOPS();

      POPValidationData[] docRules = Rules(pops, "DocumentNumber");
      Assert.AreEqual(1, docRules.Length);
      Assert.IsInstanceOf<POPRequiredValidation>(docRules[0].Validation);
      Assert.AreEqual("DocNumberChangeVal", docRules[0].ValidationGroup);

      POPValidationData[] custRules = Rules(pops, "CustomerCode");
      Assert.AreEqual(2, custRules.Length);
      Assert.IsInstanceOf<POPRequiredValidation>(custRules[0].Validation);
      POPCodeIDValidation codeRule = custRules[1].Validation as POPCodeIDValidation;
      Assert.IsNotNull(codeRule);
      Assert.AreEqual(Catalogs.Code.Core.Customer.CODE, codeRule.CodeID);
      Assert.AreEqual("DocNumberChangeVal", custRules[1].ValidationGroup);
      Assert.AreEqual(Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, pops["CustomerCode"].LookUps[0].LookUpUI);
    }

    /// <summary>
    /// The export location code is the one required field of its map and is picked from the
    /// export locations lookup, which returns KONUM_KODU.
    /// </summary>
    [Test]
    public void TestLocationCodeLooksUpExportLocations()
    {
      IHRKONUMMASPOP pops = new IHRKONUMMASPOP();

      POPForLookUp lookUp = pops["KONUM_KODU"].LookUps[0];
      Assert.AreEqual(Catalogs.LookUp.Core.Invoice.EXPORT_LOCATIONS, lookUp.LookUpUI);
      Assert.AreEqual("KONUM_KODU", lookUp.ReturnCodeColName);
      Assert.IsInstanceOf<POPRequiredValidation>(Rules(pops, "KONUM_KODU")[0].Validation);
      Assert.AreEqual(0, Rules(pops, "KONUM_ADI").Length);
    }

    /// <summary>
    /// The insurer code of the insurer master and of the export insurance lines is picked from the
    /// insurers lookup, not from the customs officers.
    /// </summary>
    [Test]
    public void TestInsurerCodeLooksUpInsurers()
    {
      Assert.AreEqual(Catalogs.LookUp.Core.Invoice.EXPORT_INSURANCEOFFICER_CODE, new IHRSIGORTACIMASPOP()["SIGORTACI_KODU"].LookUps[0].LookUpUI);
      Assert.AreEqual(Catalogs.LookUp.Core.Invoice.EXPORT_INSURANCEOFFICER_CODE, new IHRSIGORTATRAPOP()["SIGORTACI_KODU"].LookUps[0].LookUpUI);
    }

    /// <summary>
    /// The requisition inquiry summary filter registers the user number under the key that its
    /// input data, page and report use (UserNo), required and checked against the user numbers.
    /// </summary>
    [Test]
    public void TestInquirySummaryRequiresUserNo()
    {
      RequisitionInquirySummaryPOPS pops = new RequisitionInquirySummaryPOPS();

      Assert.AreEqual(Catalogs.Code.Core.Customer.USER_NO, pops["UserNo"].CodeID);
      Assert.IsInstanceOf<POPRequiredValidation>(Rules(pops, "UserNo")[0].Validation);
    }
  }
}
