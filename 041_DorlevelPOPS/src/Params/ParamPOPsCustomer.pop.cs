/*
 * Registers display and render settings for the CARIPARAMDAL parameter fields, each as a
 * NECOPOPForDAL keyed by field name. The DAL type comes from the generic argument of ParamPOPS
 * rather than from a constructor, and DoInit does all the registration. The 23 entries are
 * Interest, GroupName and Quantity, then four ReservedChar fields, then sixteen Caption fields.
 * The Caption fields use 21 as the first LanguageResource argument, while all the others use 5.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Common;
using Dorlevel.Core;
using Dorlevel.POPS;
using Dorlevel.Core.UI;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Params
{
    /// <summary>
    /// Has no constructor of its own; binding to CARIPARAMDAL comes entirely from the type
    /// argument.
    /// </summary>
    public class ParamPOPsCustomer : ParamPOPS<CARIPARAMDAL>
    {
        /// <summary>
        /// The order of entries follows the order of the fields. Every field except Interest is
        /// flagged dynamic and rendered only for PackageMajorVersionType.pmvtLowest.
        /// </summary>
        protected override void DoInit()
        {
            // Interest gets only a resource, with no dynamic flag, render rule, length, lookup or
            // validation.
            this.Add("Interest", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 403) });
            // GroupName and Quantity set no MaxLength, lookup or validation, so their entries
            // differ from the ReservedChar fields only in the resource.
            this.Add("GroupName", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 404), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Quantity", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 406), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            // ReservedChar1 to 4 each use a distinct second LanguageResource argument, so no two
            // of these four entries share a resource.
            this.Add("ReservedChar1", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1832), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("ReservedChar2", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1880), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("ReservedChar3", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 2069), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("ReservedChar4", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 2070), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });

            // Caption1 to Caption4 take the consecutive second arguments 1140 to 1143, paired in
            // order.
            this.Add("Caption1", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1140), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Caption2", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1141), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Caption3", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1142), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Caption4", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1143), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            // Caption5 to Caption8 reuse 1140 to 1143, so Caption n and Caption n+4 are given the
            // same LanguageResource pair. Each line still builds a separate object, so changing
            // one caption's resource leaves its partner unchanged.
            this.Add("Caption5", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1140), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Caption6", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1141), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Caption7", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1142), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Caption8", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1143), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            // Caption9 to Caption12 move on to 1144 to 1147.
            this.Add("Caption9", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1144), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Caption10", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1145), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Caption11", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1146), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Caption12", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1147), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            // Caption13 to Caption16 repeat 1144 to 1147, mirroring the pairing of Caption5 to
            // Caption8 with Caption1 to Caption4.
            this.Add("Caption13", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1144), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Caption14", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1145), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("Caption15", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1146), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            // Caption16 is the last entry; every Caption entry carries the same dynamic flag and
            // pmvtLowest render rule.
            this.Add("Caption16", new NECOPOPForDAL() { LanguageResource = new LanguageResource(21, 1147), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
        }
    }
}
