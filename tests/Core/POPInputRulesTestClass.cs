using System.Text.RegularExpressions;
using NUnit.Framework;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.UIService.Core.CRM;

namespace Test.Dorlevel.Core
{
  /// <summary>
  /// Input rules that the process objects attach to their fields, applied the way the web layer's
  /// regular expression validator applies them (the whole value must match), and the custom field
  /// screen, which builds its field map from the custom fields it is given.
  /// </summary>
  public class POPInputRulesTestClass : BaseTestClass
  {
    private static bool Accepts(POPRegularExpressionValidation rule, string value)
    {
      Match m = Regex.Match(value, rule.Expression);
      return m.Success && m.Index == 0 && m.Length == value.Length;
    }

    [Test]
    public void TestExpressionRules()
    {
      POPEMailValidation mail = new POPEMailValidation();
      Assert.AreEqual(PopValidatorType.POPRegularExpressionValidation, mail.PopValidatorType);
      Assert.IsTrue(Accepts(mail, "ali.veli@firma.com.tr"));
      Assert.IsFalse(Accepts(mail, "ali.veli@firma"));
      Assert.IsFalse(Accepts(mail, "ali veli@firma.com"));
      Assert.IsFalse(Accepts(mail, "@firma.com"));

      POPURLValidation url = new POPURLValidation();
      Assert.IsTrue(Accepts(url, "www.firma.com.tr"));
      Assert.IsTrue(Accepts(url, "https://firma.com:8080/b2b/giris.aspx"));
      Assert.IsFalse(Accepts(url, "firma"));
      Assert.IsFalse(Accepts(url, "ftp://firma.com"));

      // Amounts typed with group and decimal separators; zero and negatives are refused.
      POPDoubleGreaterThanZeroValidation positive = new POPDoubleGreaterThanZeroValidation();
      Assert.IsTrue(Accepts(positive, "1.250,75"));
      Assert.IsTrue(Accepts(positive, "0,5"));
      Assert.IsFalse(Accepts(positive, "0,00"));
      Assert.IsFalse(Accepts(positive, "-12"));
    }

    [Test]
    public void TestCustomFieldScreenBuildsItsFields()
    {
      CustomFields fields = new CustomFields();
      fields.Add(new CustomField("OZEL_KOD", typeof(string)) { MaxLength = 20, Required = true, Order = 2 });
      fields.Add(new CustomField("ONAY", typeof(char)));

      TBLCRMFIRSATUI ui = new TBLCRMFIRSATUI(fields);
      NECOPOPForDAL code = (NECOPOPForDAL)ui.NECOPOPS["OZEL_KOD"];
      Assert.AreEqual(20, code.MaxLength);
      Assert.AreEqual(2, code.OrderIndex);
      Assert.AreEqual(1, code.ValidationList.Count);
      Assert.IsInstanceOf<POPRequiredValidation>(code.ValidationList[0].Validation);

      NECOPOPForDAL flag = (NECOPOPForDAL)ui.NECOPOPS["ONAY"];
      Assert.AreEqual(1, flag.MaxLength);
      Assert.AreEqual(0, flag.ValidationList.Count);

      // Without custom fields the screen has none of them.
      Assert.IsFalse(new TBLCRMFIRSATUI().NECOPOPS.CheckInfo("OZEL_KOD"));
    }
  }
}
