/*
 * Abstract extension of CekSenPOPS that takes its DAL type from subclasses and adds three
 * string-form entries for place code, status and endorser.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using NecLangRes = Dorlevel.Core.LanguageResource;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public abstract class UICekSenPOPS : CekSenPOPS
    {
        public UICekSenPOPS(Type DALType)
            : base(DALType)
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
            #region PlaceCodeAsString
            // All three entries are marked IsDynamicComponent and given explicit OrderIndex values
            // of 10, 8 and 14. These values do not follow the order of the Add calls, so moving
            // the calls does not change them.
            this.Add("PlaceCodeAsString", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(9, 546),
                IsDynamicComponent = true,
                OrderIndex = 10,
            });
            #endregion

            #region StatusAsString
            this.Add("StatusAsString", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(9, 697),
                IsDynamicComponent = true,
                OrderIndex = 8,
            });
            #endregion

            #region ActualEndorserAsString
            this.Add("ActualEndorserAsString", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(9, 1337),
                IsDynamicComponent = true,
                OrderIndex = 14,
            });

            #endregion
        }
    }
}
