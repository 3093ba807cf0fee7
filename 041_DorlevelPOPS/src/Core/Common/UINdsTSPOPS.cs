/*
 * Binds the UINdsPOPS descriptor set to UINdsTSDAL and adds a SelectItem image-button action after
 * all inherited keys.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Common
{
    /// <summary>
    /// NdsTS tablosunun POPS sınıfıdır.
    /// </summary>
    public class UINdsTSPOPS : Dorlevel.POPS.Common.UINdsPOPS
    {
		#region UINdsTSPOPS

		public UINdsTSPOPS()
            : base(typeof(DAL.Core.Common.UINdsTSDAL))
        {
        }

		#endregion

		#region DoInit
		
		protected override void DoInit()
        {
			// Runs first so the TblNdsPOPS and UINdsPOPS keys exist before SelectItem is added.
			base.DoInit();

            NECOPOPImgButtonAction btn = new NECOPOPImgButtonAction();

            btn.LanguageResource = new LanguageResource(3881);

            // DataColumnName matches the key, and resource 3881 is the same id used by
            // SelectComplaint in UICRMSkySabitPOPS.
            btn.DataColumnName = "SelectItem";
			
			this.Add("SelectItem", btn);
        }
        #endregion
    }
}
