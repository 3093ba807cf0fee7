/*
 * Describes two properties of the DAGVASITAREH type, VehicleCode and Name: the constructor passes
 * that type to the base class, and DoInit adds one entry per property name, each with a language
 * resource and an order index.
 */
using Dorlevel.DAL.Core.Distribution;

namespace Dorlevel.POPS.Core.Distribution
{
    public class DAGVASITAREHPOPS : Dorlevel.Core.UI.NECOPOPS
    {
        public DAGVASITAREHPOPS(): base(typeof(Dorlevel.DAL.Core.Distribution.DAGVASITAREH))
        {
        }
       
        protected override void DoInit()
        {
            Dorlevel.Core.UI.NECOPOPForDAL prop = null;
            prop = new Dorlevel.Core.UI.NECOPOPForDAL();
            prop.LanguageResource = new Dorlevel.Core.LanguageResource(36, 297);
            // OrderIndex sets the sequence of the entries: VehicleCode gets 1 and Name gets 2.
            prop.OrderIndex = 1;
            this.Add("VehicleCode", prop);
            prop = new Dorlevel.Core.UI.NECOPOPForDAL();
            prop.LanguageResource = new Dorlevel.Core.LanguageResource(1, 1604);
            prop.OrderIndex = 2;
            this.Add("Name", prop);
        }
    }
}
