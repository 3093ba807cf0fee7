using System.Linq;
using NUnit.Framework;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;

namespace Test.Dorlevel.POPS
{
  /// <summary>
  /// CRM field maps (041_DorlevelPOPS/src/Core/CRM) as their screens read them: keys resolve to the
  /// persist type's properties and columns, and each validation runs with the submit group the
  /// screen gives it.
  /// </summary>
  public class CRMPOPSTestClass : BaseTestClass
  {
    [Test]
    public void TestComplaintDelegationGroups()
    {
      // The delegation screen validates with the group "DelegationGroup": status, date and
      // representative are required there, but the representative's user code check runs with
      // every submit.
      UICRMSikayetDelegePOPS pops = new UICRMSikayetDelegePOPS();
      NECOPOPForInput status = (NECOPOPForInput)pops["StatusCode"];
      Assert.AreEqual(2, status.ValidationList.Count);
      Assert.IsTrue(status.ValidationList.All(v => v.ValidationGroup == "DelegationGroup"));
      Assert.IsInstanceOf<POPCodeIDValidation>(status.ValidationList[1].Validation);
      Assert.AreSame(status, pops.POPByColumnName("DURUMKODU"));
      Assert.AreEqual("DURUMKODU", status.ColumnName);

      NECOPOPForInput rep = (NECOPOPForInput)pops["customerrepresentative"];
      Assert.AreEqual("DelegationGroup", rep.ValidationList[0].ValidationGroup);
      Assert.AreEqual(string.Empty, rep.ValidationList[1].ValidationGroup);

      // Screen-only fields (no DAL column) still resolve by key, and the button's data column is
      // its key.
      Assert.IsNotNull(pops["CLC_CustomerRepresentativeName"]);
      Assert.AreEqual("SelectActivity", ((NECOPOPImgButtonAction)pops["SelectActivity"]).DataColumnName);
    }

    [Test]
    public void TestSalesActivityFilterRules()
    {
      // All four date bounds are required; the activity types need a ticked box; only the
      // customer code bounds carry a code ID.
      IFDOfCrmSalesActivityPOPS pops = new IFDOfCrmSalesActivityPOPS();
      foreach (string key in new[] { "ActivityDateBegin", "ActivityDateEnd", "RecordDateBegin", "RecordDateEnd" })
        Assert.IsInstanceOf<POPRequiredValidation>(((NECOPOPForInput)pops[key]).ValidationList.Single().Validation, key);
      Assert.IsInstanceOf<PopRequiredCheckBoxListValidator>(((NECOPOPForInput)pops["ActTypes"]).ValidationList.Single().Validation);
      Assert.IsEmpty(((NECOPOPForInput)pops["UserIDs"]).ValidationList);
      Assert.AreEqual(global::Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE, pops["CustomerCodeLowerBound"].CodeID);
      Assert.IsTrue(string.IsNullOrEmpty(pops["SalesActivityCodeLowerBound"].CodeID));
      Assert.AreEqual("SATAKTKOD", pops["SalesActivityCodeUpperBound"].LookUps.Single().ReturnCodeColName);
    }

    [Test]
    public void TestMonitoringSummaryNestedKeys()
    {
      // The summary screen reads its grid columns through the nested invoice map and its totals
      // through the nested summary map.
      CRMMonitoringSummaryPOPS pops = new CRMMonitoringSummaryPOPS();
      Assert.IsNotNull(pops["CRMInvoiceDAL.CustomerName"]);
      Assert.IsNotNull(pops["SummaryInfo.ClosedOpportunities"]);
      Assert.IsNull(pops["SummaryInfo"]);
    }

    [Test]
    public void TestMapsMatchPersistTypes()
    {
      // A map whose key is no property of its persist type fails when the screen builds it. The
      // candidate screen's new owner is a field of its own input data; the survey content reserves
      // are the C_, I_, F_ and D_YEDEK columns; the survey header's web flag is EDorlevelUsageAsBool.
      Assert.IsNotNull(new CRMCandidateOrientationPOPS()["CandOppNewOwner"]);
      Assert.IsNotNull(new CRMLeadOrientationPOPS()["LeadOppNewOwner"]);
      CRMAnkPOPS contents = new CRMAnkPOPS();
      Assert.AreSame(contents["F_YEDEK1"], contents.POPByColumnName("F_YEDEK1"));
      Assert.AreEqual(typeof(System.DateTime), contents["D_YEDEK2"].POPType);
      Assert.IsNotNull(new UICRMAnkSabitPOPS()["EDorlevelUsageAsBool"]);

      // Standard insert/update fields come from the persist type's interfaces: the target screen
      // and the complaint delegation print (which orders them after its own fields) rely on them.
      Assert.IsNotNull(new CRMHedefPOPS()["InsertOwner"]);
      CRMSikayetDelegeForHtmlRenderPOPS print = new CRMSikayetDelegeForHtmlRenderPOPS();
      Assert.AreEqual(51, print["InsertDateTime"].OrderIndex);
      Assert.AreEqual(54, print["UpdateOwner"].OrderIndex);
      // The forecast screen's period column converts through DBPeriodType.
      Assert.AreEqual(typeof(global::Dorlevel.DAL.Core.CRM.MonitoringPeriodType), new CRMForecastPOPS()["PeriodType"].POPType);
    }

    [Test]
    public void TestFXOpportunityAmountCaptions()
    {
      // The FX opportunity amounts take captions 887 to 890 in the order of the plain amounts
      // (open, sold, lost, total), as the FX lead amounts take 883 to 886.
      CRMMarketingActivitySummaryPOPS pops = new CRMMarketingActivitySummaryPOPS();
      Assert.AreEqual(887, pops["FXOpenOpportunityAmount"].LanguageResource.ResourceId);
      Assert.AreEqual(888, pops["FXSoldOpportunityAmount"].LanguageResource.ResourceId);
      Assert.AreEqual(889, pops["FXLostOpportunityAmount"].LanguageResource.ResourceId);
      Assert.AreEqual(890, pops["FXTotalOpportunityAmount"].LanguageResource.ResourceId);
    }

    [Test]
    public void TestParticipantScreenGradesAreNumbers()
    {
      // The participant screen formats the survey grades as amounts, as the answer screen does.
      UICRMAnkSabitKatilimciEkrPOPS pops = new UICRMAnkSabitKatilimciEkrPOPS();
      Assert.AreEqual(global::Dorlevel.Data.NDSType.Amount, pops["SurveyGrade"].NDSType);
      Assert.AreEqual(global::Dorlevel.Data.NDSType.Amount, pops["SurveyAverageGrade"].NDSType);
    }
  }
}
