/*
 * Field set for a design's fixed header record, bound to whatever DAL type the subclass passes:
 * DizaynSabitPOPS and its UI subclasses reach this DoInit, which registers these five fields in
 * this order before the subclasses add their own.
 */
using System;

using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Design
{   
    public class TblDizaynSabitPOPS : NECOPOPS
    {
        public TblDizaynSabitPOPS(Type designDALType)
            : base(designDALType) { }

        protected override void DoInit()
        {
            NECOPOPForDAL c;

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 211);
            this.Add("DesignNumber", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 33);
            // DesignName is the only one of the five with a required validation.
            c.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("DesignName", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 50);
            this.Add("DocumentType", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 89);
            this.Add("DesignDescription", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 436);
            this.Add("InternalModuleOrEmail", c);
        }
    }
}
