/*
 * Defines the field set for an accounting entity whose data-access type defaults to MuPlanEkDAL.
 * DoInit builds one NECOPOPForDAL per field name and passes it to Add. AccountCode gets language
 * resource (12, 503) and a 35-character limit. Eight numeric and eight string user-defined fields
 * follow, every one using resource (12, 545), marked as a dynamic component and given a single
 * package render at the lowest major-version level. The string fields also carry the 35-character
 * limit, while the numeric ones carry none.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Accounting
{
    /// <summary>
    /// The class declares no fields of its own; beyond its two constructors, its only member is the
    /// DoInit override.
    /// </summary>
    public class MuPlanEkPOPS : NECOPOPS
    {
        #region Constructor

        /// <summary>
        /// Binds MuPlanEkDAL from the accounting DAL namespace, so callers who need no other type
        /// can pass no argument.
        /// </summary>
        public MuPlanEkPOPS()
            : base(typeof(Dorlevel.DAL.Core.Accounting.MuPlanEkDAL))
        {
        }

        /// <summary>
        /// Hands the caller's type unchanged to the base; DoInit never reads it, so the same
        /// seventeen entries are added whichever type is given.
        /// </summary>
        public MuPlanEkPOPS(Type dalType)
            : base(dalType)
        {
        }

        #endregion Constructor

        /// <summary>
        /// Adds entries in a fixed order: AccountCode, then UserDefinedNumber1 to 8, then
        /// UserDefinedString1 to 8. The single local pop is reassigned to a fresh instance before
        /// each Add, so no two names are handed the same object.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL pop = null;
            pop = new NECOPOPForDAL();
            // The first resource number is 12 for every entry in this file; only the second
            // changes, 503 here against 545 for all sixteen user-defined fields.
            pop.LanguageResource = new LanguageResource(12, 503);
            // This limit of 35 characters is the same one the eight string fields receive below.
            pop.MaxLength = 35;
            Add("AccountCode", pop);

            //MUHASEBE => 545*	Kullanıcı Tanımlı E.Sayısal Alan 1
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);

            // The dynamic flag and the lowest-version package render always come as a pair on the
            // user-defined fields; AccountCode has neither.
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));

            Add("UserDefinedNumber1", pop);

            // Numeric fields 2 through 8 repeat the first numeric field's setup exactly; only the
            // name passed to Add changes.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedNumber2", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedNumber3", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedNumber4", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedNumber5", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedNumber6", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedNumber7", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedNumber8", pop);

            //MUHASEBE => 545*	Kullanıcı Tanımlı E.Torlafen Alan 1
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            // This is the one difference from the numeric block: string fields set MaxLength to
            // 35, while numeric fields leave it unset.
            pop.MaxLength = 35;

            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));

            Add("UserDefinedString1", pop);

            // String fields 2 through 8 copy the first string field's setup line for line, varying
            // only the key.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.MaxLength = 35;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedString2", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.MaxLength = 35;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedString3", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.MaxLength = 35;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedString4", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.MaxLength = 35;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedString5", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.MaxLength = 35;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedString6", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.MaxLength = 35;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedString7", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(12, 545);
            pop.MaxLength = 35;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
            Add("UserDefinedString8", pop);
        }
    }
}
