using NUnit.Framework;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.POPS.Core.Invoice;

namespace Test.Dorlevel.POPS
{
  /// <summary>
  /// Fields that the process objects of 041_DorlevelPOPS register: each names a property of its
  /// persist object (NECOPOPS raises otherwise, so the screen cannot open), the payment plan
  /// fields, the notification pool grid's column order, and the shared customer code field of the
  /// B2B report filters.
  /// </summary>
  public class POPSFieldRegistrationTestClass : BaseTestClass
  {
    [Test]
    public void TestFieldsNameTheirPersistProperties()
    {
      // The description lines are the DAL's Description1..3 (columns ACIKLAMA1..3).
      SSatiracPOPS descriptions = new SSatiracPOPS();
      Assert.AreEqual("ACIKLAMA1", descriptions["Description1"].ColumnName);
      Assert.AreSame(descriptions["Description3"], descriptions.POPByColumnName("ACIKLAMA3"));
      Assert.IsTrue(((NECOPOPForDAL)descriptions["Description1"]).IsFindKeyField);
      Assert.IsFalse(((NECOPOPForDAL)descriptions["Description2"]).IsFindKeyField);

      // The item name is the DAL's NAME (column STOK_ADI).
      StSabitPOPS items = new StSabitPOPS();
      Assert.AreEqual("STOK_KODU", items["CODE"].ColumnName);
      Assert.AreEqual("STOK_ADI", items["NAME"].ColumnName);
    }

    [Test]
    public void TestPaymentPlanFields()
    {
      // Plan code and plan name are the only required fields; the code's lookup returns PLAN_KOD.
      UIButceOdePlanMasPOPS pops = new UIButceOdePlanMasPOPS();
      NECOPOPForDAL code = (NECOPOPForDAL)pops[TBLButceOdePlanMas.PlanCode];
      Assert.AreEqual(1, code.ValidationList.Count);
      Assert.AreEqual(1, ((NECOPOPForDAL)pops[TBLButceOdePlanMas.PlanName]).ValidationList.Count);
      Assert.AreEqual(0, ((NECOPOPForDAL)pops[TBLButceOdePlanMas.Description]).ValidationList.Count);
      Assert.AreEqual(0, ((NECOPOPForDAL)pops[TBLButceOdePlanMas.Locked]).ValidationList.Count);
      Assert.AreEqual(1, code.LookUps.Count);
      Assert.AreEqual("PLAN_KOD", code.LookUps[0].ReturnCodeColName);
      Assert.AreEqual("PLAN_KOD", code.ColumnName);

      // The grid's select button is keyed by its own DataColumnName; the status text sits beside Locked.
      NECOPOPImgButtonAction select = (NECOPOPImgButtonAction)pops["SelectPlan"];
      Assert.AreEqual("SelectPlan", select.DataColumnName);
      Assert.IsNotNull(pops["LOCKEDASSTRING"]);
    }

    [Test]
    public void TestTSPoolColumnOrder()
    {
      TSNTFPoolPOPS pops = new TSNTFPoolPOPS();
      Assert.AreEqual("MSGTITLE", pops["MSGTITLE"].ColumnName);

      // MSGID, MSGFLAG and READ_DATETIME get no position; the placed columns keep distinct ones.
      Assert.AreEqual(0, pops["MSGID"].OrderIndex);
      Assert.AreEqual(0, pops["MSGFLAG"].OrderIndex);
      Assert.AreEqual(0, pops["READ_DATETIME"].OrderIndex);
      string[] placed = { "MSGSTATUS", "MSGTITLE", "MSGBODY", "SENT_DATETIME", "MSGTYPE", "MSGCATEGORY" };
      Assert.Greater(pops[placed[0]].OrderIndex, 0);
      for (int i = 1; i < placed.Length; i++)
        Assert.Less(pops[placed[i - 1]].OrderIndex, pops[placed[i]].OrderIndex, placed[i]);

      // The select button comes after every pool column.
      NECOPOP select = pops["SelectMessage"];
      Assert.IsInstanceOf<NECOPOPImgButtonAction>(select);
      Assert.AreEqual("SelectMessage", ((NECOPOPImgButtonAction)select).DataColumnName);
      foreach (NECOPOP pop in pops.ToIEnumerable())
        if (pop != select)
          Assert.Less(pop.OrderIndex, select.OrderIndex, pop.POPKey);
    }

    [Test]
    public void TestCustomerCodeRequiredOnlyWhenAsked()
    {
      NECOPOPForDAL required = Cache.GetCustomerCode(42, 256, true);
      NECOPOPForDAL optional = Cache.GetCustomerCode(42, 256, false);
      // Each call gives a field of its own, so screens never share settings.
      Assert.AreNotSame(required, optional);
      Assert.AreEqual(1, required.ValidationList.Count);
      Assert.IsInstanceOf<POPRequiredValidation>(required.ValidationList[0].Validation);
      Assert.AreEqual(0, optional.ValidationList.Count);

      foreach (NECOPOPForDAL pop in new[] { required, optional })
      {
        Assert.AreEqual(15, pop.MaxLength);
        Assert.AreEqual(42, pop.LanguageResource.ModulId);
        Assert.AreEqual(1, pop.LookUps.Count);
        Assert.AreEqual("CARI_KOD", pop.LookUps[0].ReturnCodeColName);
      }
    }

    [Test]
    public void TestLineFxAmountFormatsAsCurrencyAmount()
    {
      // The invoice line's FX amount takes the currency amount's decimals, as FXPrice does.
      StHarPOPS pops = new StHarPOPS();
      Assert.AreEqual(global::Dorlevel.Data.NDSType.CurAmount, pops["FxCalculatedAmount"].NDSType);
    }
  }
}
