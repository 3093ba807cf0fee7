/*
 * Uses the same MUPLAN catalog entry and caption resource as MuPlanUI for the muavin-plan search
 * properties, but adds none of its account-code lookup methods.
 */
namespace Dorlevel.UIService.Core.Accounting
{
    public class MuSearchPlanUI : UIService.Core.Common.TSNECOUI<POPS.Core.Accounting.MuPlanSearchPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Accounting.MUPLAN; }
        }

        /// <summary>
        /// CAPTION=Muavin Planı
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(12, 35); }
        }
    }
}
