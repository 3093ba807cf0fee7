/*
 * Builds the input set shared by the customer aging reports on top of the project-option fields.
 * DoInit calls the base method and then registers eighteen more fields: base and limit dates, an
 * interest rate, a day-in-year figure, a currency type, and a set of listing and grouping
 * switches. Five of them carry a required-value validator, and only MonthInterestRate has an
 * NDSType set.
 */
namespace Dorlevel.POPS.Core.Customer.Reports.Common
{
    using Dorlevel;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.Customer.Reports.Common;
    using Dorlevel.Packages;
    using System.Web.UI.WebControls;

    /// <summary>
    /// This constraint compiles only because CustomerAgingCommonInputData is convertible to
    /// CommCustWithProjOptID, which the base class demands of idType.
    /// </summary>
    public class CustomerAgingCommonPOPS<idType> : CommCustWithProjOptPOPS<idType> where idType: CustomerAgingCommonInputData
    {
        protected override void DoInit()
        {
            // This registers the inherited fields, including ProjectCode and the salesman bounds,
            // before any aging field is added.
            base.DoInit();
            // The Add calls here run alphabetically by key, not by OrderIndex. The values range
            // from 12 for BaseDate up to 0x31 (49) for DayInYear and interleave with the inherited
            // indices 23 to 41.
            NECOPOPForInput pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x1c1);
            pInput1.OrderIndex = 0x10;
            base.Add("AgingListingType", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x1be);
            pInput1.OrderIndex = 12;
            // BaseDate, DayInYear, FXType, LimitDate and MonthInterestRate are the five fields
            // here given a POPRequiredValidation, and the rest take no validator.
            pInput1.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("BaseDate", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0);
            pInput1.OrderIndex = 0x29;
            base.Add("CariBakiyeBak", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0);
            pInput1.OrderIndex = 0x29;
            base.Add("CustomerReportCode", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x1e4);
            pInput1.OrderIndex = 0x25;
            base.Add("DateIntervalTypeKV", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x6a1);
            pInput1.OrderIndex = 0x31;
            pInput1.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("DayInYear", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x94a);
            pInput1.OrderIndex = 14;
            base.Add("DebitCredit", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x4e4);
            pInput1.OrderIndex = 0x1b;
            base.Add("ExcludePayingRecordsAfterBaseDate", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x140);
            pInput1.OrderIndex = 0x12;
            // FXType is the only field in this class that is both dynamic and required.
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pInput1.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The currency type comes from the KUR_LU catalog with columns SIRA and ISIM, and the
            // list report reuses this same lookup for BalanceFXType.
            pInput1.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.KUR_LU, "SIRA", "ISIM"));
            base.Add("FXType", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x5e1);
            pInput1.OrderIndex = 0x22;
            pInput1.IsDynamicComponent = true;
            // GroupingOnFXType takes 0x22 (34), just before the inherited GroupingOnProjectCode at
            // 35 and GroupingOnSalesManCode at 36, so the three grouping switches have consecutive
            // indices.
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("GroupingOnFXType", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x507);
            pInput1.OrderIndex = 0x1d;
            base.Add("IncludePayingRecordsYetUndue", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x547);
            pInput1.OrderIndex = 0x20;
            base.Add("IncludeUnderdueRecords", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x1bf);
            pInput1.OrderIndex = 0x11;
            pInput1.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("LimitDate", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x1c0);
            pInput1.OrderIndex = 15;
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("ListByInternalAccountingType", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x43f);
            pInput1.OrderIndex = 0x15;
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("ListCurrAccFXType", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x64c);
            pInput1.OrderIndex = 0x21;
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("ListonCompanyFXtype", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x193);
            pInput1.OrderIndex = 13;
            pInput1.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // MonthInterestRate is the only field in this hierarchy whose NDSType is set, here to
            // Amount.
            pInput1.NDSType = Dorlevel.Data.NDSType.Amount;
            base.Add("MonthInterestRate", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x5eb);
            pInput1.OrderIndex = 0x30;
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("PrintCustomerSubCodes", pInput1);
        }
    }
}
