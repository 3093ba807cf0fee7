/*
 * Defines the fields of the record kept by a MuGrup DAL type. The abstract base takes that type
 * from its caller and, in DoInit, registers a group code, a group name and an English group name.
 * The concrete class either defaults the type to MuGrupDAL or passes a given type through. Only
 * the code field gets a lookup.
 */
using System;
using Dorlevel.DAL.Core.Accounting;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Accounting
{
    public abstract class MuGrupBasePOPS : NECOPOPS
    {
        public MuGrupBasePOPS(Type MuGrupDALType) : base(MuGrupDALType) { }

        protected override void DoInit()
        {
            NECOPOPForDAL GroupCode = new NECOPOPForDAL();
            GroupCode.LanguageResource = new LanguageResource(12, 537);
            // The lookup on ACCOUNT_GROUP_CODE names two columns, GRUP_KOD and GRUP_ISIM, while
            // the name fields below get no lookup.
            GroupCode.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Accounting.ACCOUNT_GROUP_CODE, "GRUP_KOD", "GRUP_ISIM"));
            this.Add("GroupCode", GroupCode);

            NECOPOPForDAL GroupName = new NECOPOPForDAL();
            GroupName.LanguageResource = new LanguageResource(12, 538);
            this.Add("GroupName", GroupName);

            NECOPOPForDAL GroupNameInEnglish = new NECOPOPForDAL();
            GroupNameInEnglish.LanguageResource = new LanguageResource(12, 1398);
            // The key is registered as "GroupNameinEnglish" with a lowercase i, unlike the
            // variable name, so any code reading this entry must use the key exactly as written
            // here.
            this.Add("GroupNameinEnglish", GroupNameInEnglish);            
        }
    }

    public class MuGrupPOPS : MuGrupBasePOPS
    {
        public MuGrupPOPS() : base(typeof(MuGrupDAL)) { }

        /// <summary>
        /// Lets a subclass or caller reuse these three fields over a different DAL type.
        /// </summary>
        public MuGrupPOPS(Type dalType) : base(dalType) { }
    }
}
