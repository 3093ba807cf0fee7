/*
 * Concrete STOKANABasePOPS that defaults to STOKANADAL or takes another DAL type, as
 * B2BSTOKANAPOPS does with B2BSTOKANADAL.
 */
using System;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;

namespace Dorlevel.POPS.Core.Inventory
{
    public class STOKANAPOPS : STOKANABasePOPS
    {
        public STOKANAPOPS() : base(typeof(STOKANADAL)) { }

        public STOKANAPOPS(Type dalType) : base(dalType) { }
    }
}
