/*
 * Registers eleven branch entries against TblSubelerDAL, labelled with (22, n) LanguageResource
 * pairs. Apart from BranchName, each entry is flagged IsDynamicComponent and given one
 * POPPackageRender for PackageMajorVersionType.pmvtLowest. A new branch field meant to match its
 * siblings needs both of these settings. The country, district and province entries also attach
 * catalogue lookups, and the web address entry attaches a URL validation.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Data;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Common
{
    public class TblSubelerPOPS : NECOPOPS
    {
        public TblSubelerPOPS() :
            base(typeof(TblSubelerDAL))
        {
        }

        protected override void DoInit()
        {
            // EntityBranchAvail is the only entry here without a LanguageResource.
            Add("EntityBranchAvail", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                RenderList = {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // BranchName sets only its label, so it gets neither the dynamic flag nor the package
            // render.
            Add("BranchName", new NECOPOPForDAL()
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(22, 35),
            });
            Add("Address", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new Dorlevel.Core.LanguageResource(22, 41),
                RenderList = {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // The country lookup passes two column names to POPForLookUp, while the district and
            // province lookups pass one each.
            Add("CountryCode", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new Dorlevel.Core.LanguageResource(22, 1043),
                RenderList = {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                },
                LookUps = {
                    new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.COUNTRY_LU, "ULKEKODU", "ULKEADI")
                }
            });
            // District (1041) is registered before ProvinceCode (1042), and CountryCode (1043)
            // comes ahead of both, so registration order and label numbering differ.
            Add("District", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new Dorlevel.Core.LanguageResource(22, 1041),
                RenderList = {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                },
                LookUps = {
                    new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.ILCE_SABIT_LU, "ILCEADI")
                }
            });
            Add("ProvinceCode", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new Dorlevel.Core.LanguageResource(22, 1042),
                RenderList = {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                },
                LookUps = {
                    new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.SEHIR_SABIT_LU, "SEHIRADI")
                }
            });
            // TaxDept and TaxNumber carry labels 1044 and 1045 and have no lookup or validation.
            Add("TaxDept", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new Dorlevel.Core.LanguageResource(22, 1044),
                RenderList = {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            Add("TaxNumber", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new Dorlevel.Core.LanguageResource(22, 1045),
                RenderList = {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // WebAddress is the only entry with a validation: a POPURLValidation, with the string
            // WebAddressURL as the second POPValidationData argument.
            Add("WebAddress", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new Dorlevel.Core.LanguageResource(22, 1046),
                RenderList = {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                },
                ValidationList = {
                    new POPValidationData(new POPURLValidation(), "WebAddressURL")
                }
            });
            // IsHeadQuarter and IsActive close the list with labels 1040 and 1070 and the same
            // dynamic flag and render as the other fields.
            Add("IsHeadQuarter", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new Dorlevel.Core.LanguageResource(22, 1040),
                RenderList = {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            Add("IsActive", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new Dorlevel.Core.LanguageResource(22, 1070),
                RenderList = {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
        }
    }
}
