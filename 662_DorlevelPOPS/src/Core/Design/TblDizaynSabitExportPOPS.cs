/*
 * Export-time field set over DizaynSabitDAL with three fields, DesignName, DesignNumber and
 * DesignDescription, instead of the five that TblDizaynSabitPOPS registers.
 */
using Dorlevel.DAL.Core.Design;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Design
{
    /// <summary> 
    /// Dizayn Sabit Export edilirken kullanılmaktadır.
    /// </summary>
    public class TblDizaynSabitExportPOPS : NECOPOPS
    {
        public TblDizaynSabitExportPOPS()
            : base(typeof(DizaynSabitDAL)) { }

        protected override void DoInit()
        {
            NECOPOPForDAL c;

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 33);
            // As in TblDizaynSabitPOPS, DesignName carries the required-field validation.
            c.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("DesignName", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 211);
            // DesignNumber gets a lookup on the DESIGN_NAME catalog with the two arguments
            // DIZAYNNO and DZNADI, which the non-export set does not give it.
            c.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Design.DESIGN_NAME, "DIZAYNNO", "DZNADI"));
            this.Add("DesignNumber", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 89);
            this.Add("DesignDescription", c);
        }
    }
}
