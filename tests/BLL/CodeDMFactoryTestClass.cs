using NUnit.Framework;
using Dorlevel.BLL;
using Dorlevel.Catalog;

namespace Test.Dorlevel.BLL
{
  /// <summary>
  /// Code lookups (678_Dorlevel BLL): each issued check or promissory note code is validated by
  /// its own data module.
  /// </summary>
  public class CodeDMFactoryTestClass : BaseTestClass
  {
    [Test]
    public void TestIssuedCodesKeepTheirOwnValidators()
    {
      Assert.AreEqual(Catalogs.DM.Core.CheckPromissoryNotes.CustCheckIssuedValidationDM,
                      CodeDMFactory.GetDMTypeName(Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_CODE));
      Assert.AreEqual(Catalogs.DM.Core.CheckPromissoryNotes.CompPNoteIssuedValidationDM,
                      CodeDMFactory.GetDMTypeName(Catalogs.Code.Core.CheckPromissoryNotes.COMPPNOTE_ISSUED_CODE));
    }
  }
}
