/*
 * Registers the entry set for UICRMCariAdayFirsatDAL: fifteen data entries, then three
 * image-button actions, then a trailing CrmUserCode entry. Most labels use (42, n)
 * LanguageResource pairs. Keys are spelled in mixed case as written; RECORDTYPEASSTRING,
 * STATUSASSTRING and the DESC keys are upper case. Any code that reads an entry back by name, as
 * ImportPOPS does with its indexer, should use exactly these spellings.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMCariAdayFirsatPOPS : NECOPOPS
    {
        public CRMCariAdayFirsatPOPS() :
            base(typeof(UICRMCariAdayFirsatDAL))
        { }

        protected override void DoInit()
        {
            // RecType and RECORDTYPEASSTRING share LanguageResource (42, 732). State and
            // STATUSASSTRING below pair up the same way on (42, 151).
            Add("RecType", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 732)
            });
            Add("RECORDTYPEASSTRING", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 732)
            });
            Add("Code", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 731)
            });
            Add("SALESLEVELCODEDESC", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 173)
            });
            Add("CloseDate", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 266)
            });
            Add("EstimatedClosingDate", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 1892)
            });
            // Probability is a whole number (NDSType.None).
            Add("Probability", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 175),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("State", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 151)
            });
            Add("STATUSASSTRING", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 151)
            });
            Add("MarketingActivityCode", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 729)
            });
            // SalesValue also sets NDSType.None, the same as Probability above.
            Add("SalesValue", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 263),
                NDSType = Dorlevel.Data.NDSType.None
            });
            Add("CAUSEOFLOSSCODEDESC", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 260)
            });
            Add("CrmUserName", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 1482)
            });
            Add("LeadOppDesc", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 1834)
            });
            Add("MarketingActivityName", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 1809)
            });
            // Each image-button action sets DataColumnName equal to its own key, for example
            // DoSaleActivity and "DoSaleActivity". Keep that pairing when adding another button.
            Add("DoSaleActivity", new NECOPOPImgButtonAction
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 1354),
                DataColumnName = "DoSaleActivity"
            });
            // SelectRecord and ChangeRecord use the one-argument LanguageResource form, unlike the
            // (42, n) pairs elsewhere in this file. RCPMasWithUserPOPS reuses 3881 for its
            // ImageBtn.
            Add("SelectRecord", new NECOPOPImgButtonAction
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(3881),
                DataColumnName = "SelectRecord"
            });
            Add("ChangeRecord", new NECOPOPImgButtonAction
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(1251),
                DataColumnName = "ChangeRecord"
            });
            // CrmUserCode is registered after the three buttons rather than next to CrmUserName.
            Add("CrmUserCode", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 91)
            });
        }
    }
}
