/*
 * Declares the entries for SehirSabitDAL. It adds four code and name fields labelled with two-part
 * LanguageResources that all start with 42, then ten placeholders, Reserved1 to Reserved10, each
 * with resource 0. Entries are added in the order written, and none of them carries a validation.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Common;

namespace Dorlevel.POPS.Common
{
    public class SehirSabitPOPS : NECOPOPS
    {
        public SehirSabitPOPS()
            : base(typeof(SehirSabitDAL))
        {
        }

        protected override void DoInit()
        {
            NECOPOPForDAL tmpPOP;
            tmpPOP = new NECOPOPForDAL();
            // CountryCode, ProvinceCode, ProvinceAreaCode and ProvinceName differ only in their
            // key and in the second resource value: 128, 627, 633 and 628.
            tmpPOP.LanguageResource = new LanguageResource(42, 128);
            Add("CountryCode", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 627);
            Add("ProvinceCode", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 633);
            Add("ProvinceAreaCode", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(42, 628);
            Add("ProvinceName", tmpPOP);

            #region Reserved1-10
            // The ten reserved entries repeat one pattern: a new NECOPOPForDAL with resource 0 is
            // added under ReservedN, with N running from 1 to 10, and a further slot would copy
            // the block with the next number.
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            Add("Reserved1", tmpPOP);

            //Reserved2
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            Add("Reserved2", tmpPOP);

            //Reserved3
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            Add("Reserved3", tmpPOP);

            //Reserved4
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            Add("Reserved4", tmpPOP);

            //Reserved5
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            Add("Reserved5", tmpPOP);

            //Reserved6
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            Add("Reserved6", tmpPOP);

            //Reserved7
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            Add("Reserved7", tmpPOP);

            //Reserved8
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            Add("Reserved8", tmpPOP);

            //Reserved9
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            Add("Reserved9", tmpPOP);

            //Reserved10
            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new LanguageResource(0);
            // Reserved10 closes the region, and no entry follows it in DoInit.
            Add("Reserved10", tmpPOP);
            #endregion
        }
    }
}
