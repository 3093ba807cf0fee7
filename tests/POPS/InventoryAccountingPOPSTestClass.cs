using NUnit.Framework;
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.POPS.Core.Inventory.Reports;

namespace Test.Dorlevel.POPS
{
  /// <summary>
  /// Field maps of the inventory and accounting process objects: the item card's nested records,
  /// the item filter that every inventory report shares (the reports read its ItemCode field) and
  /// the accounting parameters page, whose checks all run in one validation group.
  /// </summary>
  public class InventoryAccountingPOPSTestClass : BaseTestClass
  {
    [Test]
    public void TestItemCardNestedRecords()
    {
      ItemRegistrationPOPS pops = new ItemRegistrationPOPS();
      Assert.AreEqual("STOK_KODU", pops["KODU"].ColumnName);
      Assert.AreSame(pops["KODU"], pops.POPByColumnName("STOK_KODU"));

      // The card reaches the supplemental record and the item note by dotted keys, which must
      // end at the fields of the nested maps.
      NECOPOPS supplemental = pops.GetNECOPOPS("Supplemental");
      Assert.IsInstanceOf<StSabitEkEkrPOPS>(supplemental);
      Assert.AreSame(supplemental["WENone"], pops["Supplemental.WENone"]);
      Assert.AreEqual("BILGI", pops["ItemInfo.ItemInfo"].ColumnName);
    }

    [Test]
    public void TestInventoryReportItemFilter()
    {
      // The price list filter has only the item filter; the transaction list adds the project
      // options on top of it.
      IFDOfInventoryPriceListPOPS priceList = new IFDOfInventoryPriceListPOPS();
      IFDOfInventoryTransactionListPOPS transactions = new IFDOfInventoryTransactionListPOPS();
      foreach (NECOPOPS pops in new NECOPOPS[] { priceList, transactions })
      {
        POPForLookUp itemLookUp = pops["ItemCode"].LookUps[0];
        Assert.AreEqual(Catalogs.LookUp.Core.Inventory.INV_MASTER_CODE, itemLookUp.LookUpUI);
        Assert.AreEqual("STOK_KODU", itemLookUp.ReturnCodeColName);
        Assert.AreEqual(Catalogs.Code.Core.Inventory.CODE_GROUP, pops["GroupCode"].CodeID);
        Assert.AreEqual(Catalogs.Code.Core.Inventory.CODE_5, pops["Code5"].CodeID);
      }
      Assert.IsFalse(priceList.CheckInfo("ProjectCode"));

      NECOPOPForInput projectCode = (NECOPOPForInput)transactions["ProjectCode"];
      POPCodeIDValidation check = (POPCodeIDValidation)projectCode.ValidationList[0].Validation;
      Assert.AreEqual(Catalogs.Code.Core.Account.PROJECT_CODE, check.CodeID);
      Assert.AreEqual("PROJE_KODU", projectCode.LookUps[0].ReturnCodeColName);
    }

    [Test]
    public void TestAccountingParametersValidationGroup()
    {
      IFDOfAccountingParametersPOPS pops = new IFDOfAccountingParametersPOPS();
      int checks = 0;
      foreach (string part in new string[] { "ParamInfo", "MuhaPrm" })
        foreach (NECOPOP pop in pops.GetNECOPOPS(part).ToIEnumerable())
          if (pop is NECOPOPForInput)
            foreach (POPValidationData data in ((NECOPOPForInput)pop).ValidationList)
            {
              Assert.AreEqual(PageNames.AccountingParameters, data.ValidationGroup, pop.POPKey);
              checks++;
            }
      Assert.AreEqual("AccountingParameters", PageNames.AccountingParameters);
      // Levels1..10 and HS_SEV in ParamInfo; at least the month and the account checks in MuhaPrm.
      Assert.Greater(checks, 11);

      POPRangeValidation month = (POPRangeValidation)((NECOPOPForInput)pops["MuhaPrm.StartMonth"]).ValidationList[0].Validation;
      Assert.AreEqual("1", month.MinValue);
      Assert.AreEqual("12", month.MaxValue);

      // Account fields return the account code and its name from the account lookup.
      POPForLookUp account = pops["MuhaPrm.CashCollection"].LookUps[0];
      Assert.AreEqual(Catalogs.LookUp.Core.Accounting.ACCOUNT_CODE, account.LookUpUI);
      Assert.AreEqual("HESAP_KODU", account.ReturnCodeColName);
      Assert.AreEqual("HS_ADI", account.ReturnDescColName);
    }
  }
}
