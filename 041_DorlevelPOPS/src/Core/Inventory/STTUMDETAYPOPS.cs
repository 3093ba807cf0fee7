/*
 * Reuses the STOKANAPOPS setup against STTUMDETAYDAL, then adds one ItemInfo entry after
 * base.DoInit has registered the inherited ones.
 */
namespace Dorlevel.POPS.Core.Inventory
{
    public class STTUMDETAYPOPS : STOKANAPOPS
    {
        public STTUMDETAYPOPS() : base(typeof(Dorlevel.DAL.Core.Inventory.STTUMDETAYDAL))
        {
        }
        protected override void DoInit()
        {
            base.DoInit();
            Add("ItemInfo", new Dorlevel.Core.UI.NECOPOPForDAL() { LanguageResource = new Dorlevel.Core.LanguageResource(4, 1186) });
        }
    }
}
