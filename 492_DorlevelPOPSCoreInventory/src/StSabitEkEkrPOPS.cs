/*
 * Adds four scale-unit name and description fields to the inventory field set of its parent,
 * StSabitEkPOPS. It binds the whole set to StSabitEkEkrDAL instead of the parent's default DAL
 * type.
 */
namespace Dorlevel.POPS.Core.Inventory
{
    using static Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core.UI;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.Inventory;

    public class StSabitEkEkrPOPS : StSabitEkPOPS
    {
        /// <summary>
        /// Goes through the parent's Type constructor, so every field the parent registers belongs
        /// to StSabitEkEkrDAL.
        /// </summary>
        public StSabitEkEkrPOPS()
            : base(typeof(StSabitEkEkrDAL))
        {
        }

        protected override void DoInit()
        {
            // Runs first, so the parent's fields are registered before these four. Each
            // Name/Description pair reuses the label resource of the matching ScaleUnit field, and
            // only the Name entries get the INV_STBIRIM lookup.
            base.DoInit();
            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 2078);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_STBIRIM, "OLCUBIRIMI", "ACIKLAMA"));
                this.Add("ScaleUnit1Name", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 2078);
                this.Add("ScaleUnit1Description", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 2079);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_STBIRIM, "OLCUBIRIMI", "ACIKLAMA"));
                this.Add("ScaleUnit2Name", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 2079);
                this.Add("ScaleUnit2Description", pop); }
        }
    }
}
