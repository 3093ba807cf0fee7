using NUnit.Framework;
using Dorlevel.Core.CRM;
using Dorlevel.DAL.Core.CRM;

namespace Test.Dorlevel.Core
{
  /// <summary>
  /// A survey result built for an answer line keeps the line and the control it was given.
  /// </summary>
  public class CRMSurveyResultTestClass : BaseTestClass
  {
    [Test]
    public void TestConstructorKeepsGivenLineAndControl()
    {
      CrmAnkCevapTraDAL line = new CrmAnkCevapTraDAL();
      CRMSurveyResultBLL result = new CRMSurveyResultBLL(line, "rbAnswer", SurveyControlType.actRadio, "Answer");

      Assert.AreSame(line, result.SurveyAnswerTraObj);
      Assert.AreEqual("rbAnswer", result.ControlId);
      Assert.AreEqual(SurveyControlType.actRadio, result.ControlType);
    }
  }
}
