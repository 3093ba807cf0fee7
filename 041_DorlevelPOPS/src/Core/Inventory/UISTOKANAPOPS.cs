/*
 * Extends the STOKANAPOPS setup for UISTOKANADAL with one AddItem image button, added after
 * base.DoInit, whose DataColumnName repeats its key.
 */
namespace Dorlevel.POPS.Core.Inventory
{
    public class UISTOKANAPOPS : STOKANAPOPS
    {
        public UISTOKANAPOPS() : base(typeof(Dorlevel.DAL.Core.Inventory.UISTOKANADAL))
        {
        }
        protected override void DoInit()
        {
            base.DoInit();
            Add("AddItem", new Dorlevel.Core.UI.NECOPOPImgButtonAction() { LanguageResource = new Dorlevel.Core.LanguageResource(44, 1547), DataColumnName = "AddItem" });
        }

    }
}
