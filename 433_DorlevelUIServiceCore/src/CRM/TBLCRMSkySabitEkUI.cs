/*
 * Supplies the caption for a custom-field screen over CRMSkySabitEkPOPS and TBLCRMSkySabitEkDAL.
 * Both constructors pass straight through to CustomFieldUI, one with a CustomFields instance and
 * one without.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
    public sealed class TBLCRMSkySabitEkUI :
        CustomFieldUI<CRMSkySabitEkPOPS,
        TBLCRMSkySabitEkDAL>
    {
        #region Constructors
        public TBLCRMSkySabitEkUI(CustomFields customFields)
            : base(customFields)
        { 
            
        }

        public TBLCRMSkySabitEkUI()
            : base()
        { }
        #endregion

        #region Properties

        public override LanguageResource Caption
        {
            get 
            {
                return new LanguageResource(42, 1108);
            }
        }
        #endregion
    }
}
