using System.Reflection;
using System.Runtime.Serialization;
using NUnit.Framework;
using Dorlevel.DAL.Core.CRM;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The option grid of a survey question keeps one option a code (320_ASP).
  /// </summary>
  public class CRMSurveyOptionListTestClass : BaseTestClass
  {
    private static object Call(object control, string method, params object[] args)
    {
      return control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
    }

    [Test]
    public void TestRenameToUsedCode()
    {
      NUserControls_NPTemelSet_CRM_Survey_CRMSurveyOptionList list =
        (NUserControls_NPTemelSet_CRM_Survey_CRMSurveyOptionList)FormatterServices.GetUninitializedObject(typeof(NUserControls_NPTemelSet_CRM_Survey_CRMSurveyOptionList));
      TBLCRMANKSECENEKDAL options = new TBLCRMANKSECENEKDAL();
      list.OptionsDAL = options;
      list.ActiveContentCode = "Q1";
      Call(list, "InsertRow", "A", "Yes", 1.0);
      Call(list, "InsertRow", "B", "No", 0.0);

      // Editing option A and typing B, the code of the other option.
      Call(list, "UpdateRow", "A", "B", "Yes", 1.0);

      int countB = 0;
      for (options.MoveFirst(); !options.EOF; options.MoveNext())
        if (options.OptionCode == "B")
          countB++;
      Assert.AreEqual(1, countB);
    }
  }
}
