/*
 * Registers per-field settings for the PrgOzelPrmDAL type: in DoInit, each of four field names
 * gets its own NECOPOPForDAL carrying a language resource id and a required-value validation,
 * added under that name.
 */
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Common
{
    public class PrgOzelPrmPOPS : NECOPOPS
    {
        public PrgOzelPrmPOPS()
            : base(typeof(Dorlevel.DAL.Common.PrgOzelPrmDAL))
        {
            
        }

        protected override void DoInit()
        {
            // p is given a new object before each Add, so each field name gets its own settings
            // object rather than sharing one.
            NECOPOPForDAL p;
            p = new NECOPOPForDAL();
            p.LanguageResource = new Dorlevel.Core.LanguageResource(0);
            p.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // PackageNumber uses resource id 0, while the other three fields use ids from 1701 to
            // 1703.
            Add("PackageNumber", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new Dorlevel.Core.LanguageResource(1701);
            p.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("GroupCode", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new Dorlevel.Core.LanguageResource(1702);
            p.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("Key", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new Dorlevel.Core.LanguageResource(1703);
            p.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("Value", p);
            
        }
    }
}
