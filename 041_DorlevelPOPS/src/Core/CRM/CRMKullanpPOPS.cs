/*
 * Registers 18 descriptor entries for CrmKullanpDAL. Each is a NECOPOPForDAL with only a
 * LanguageResource set: no lookups, validations, code ids or length limits. The first seven use
 * distinct resource numbers under group 42, and the remaining eleven all use LanguageResource(42,
 * 0).
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMKullanpPOPS : NECOPOPS
    {
        /// <summary>
        /// The DAL type is fixed here, so callers construct this class without arguments.
        /// </summary>
        public CRMKullanpPOPS()
            : base(typeof(CrmKullanpDAL))
        {
        }

        /// <summary>
        /// No base.DoInit() call comes before the additions, so the entries below are everything
        /// this override contributes, in the order listed.
        /// </summary>
        protected override void DoInit()
        {
            // Nothing here is marked required or validated, so this set itself imposes no check on
            // an empty user code, name or director code.
            NECOPOPForDAL crmUserCode = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 40) };
            base.Add("CrmUserCode", crmUserCode);

            NECOPOPForDAL userCode = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1256) };
            base.Add("UserCode", userCode);

            NECOPOPForDAL userName = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 39) };
            base.Add("UserName", userName);

            NECOPOPForDAL directorCode = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 95) };
            base.Add("DirectorCode", directorCode);

            NECOPOPForDAL extraSalesOrg = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 3) };
            base.Add("ExtraSalesOrg", extraSalesOrg);

            NECOPOPForDAL salesmanCode = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 741) };
            base.Add("SalesmanCode", salesmanCode);

            NECOPOPForDAL companyName = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 7) };
            base.Add("CompanyName", companyName);

            // From here on, all eleven entries use LanguageResource(42, 0), including the reserved
            // Char, Double, DateTime and VarChar slots and the three email-constraint entries.
            // Giving one of them its own label means changing only that line.
            NECOPOPForDAL orientationWithoutLevelDependencyAsChar = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 0) };
            base.Add("OrientationWithoutLevelDependencyAsChar", orientationWithoutLevelDependencyAsChar);

            NECOPOPForDAL orientationWithoutLevelDependency = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 0) };
            base.Add("OrientationWithoutLevelDependency", orientationWithoutLevelDependency);

            NECOPOPForDAL reservedChar2 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 0) };
            base.Add("ReservedChar2", reservedChar2);

            // The lead, opportunity and activity email-constraint entries are three separate keys
            // with identical setup.
            NECOPOPForDAL leadEmailConstraints = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 0) };
            base.Add("LeadEmailConstraints", leadEmailConstraints);

            NECOPOPForDAL oppEmailConstraints = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 0) };
            base.Add("OppEmailConstraints", oppEmailConstraints);

            NECOPOPForDAL activityEmailConstraints = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 0) };
            base.Add("ActivityEmailConstraints", activityEmailConstraints);

            NECOPOPForDAL reservedDouble2 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 0) };
            base.Add("ReservedDouble2", reservedDouble2);

            NECOPOPForDAL reservedDateTime1 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 0) };
            base.Add("ReservedDateTime1", reservedDateTime1);

            NECOPOPForDAL reservedDateTime2 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 0) };
            base.Add("ReservedDateTime2", reservedDateTime2);

            NECOPOPForDAL reservedVarChar1 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 0) };
            base.Add("ReservedVarChar1", reservedVarChar1);

            NECOPOPForDAL reservedVarChar2 = new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 0) };
            base.Add("ReservedVarChar2", reservedVarChar2);
        }
    }
}
