/*
 * Provides two abstract slip-info widget bases, one for received slips and one for issued slips.
 * They differ only in the POPType constraint. Each sets the same code field, pop key and image in
 * OnLoad and declares the info hooks abstract again, so concrete widgets must implement them.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes {
	/// <summary>
	/// Widget used for displaying ReceivedSlips.
	/// </summary>
	public abstract class ReceivedSlipInfoBase<UIType, POPType>: RCInfoUserControl<UIType, POPType> where UIType : Dorlevel.Core.UI.NECOUI<POPType>
	where POPType : Dorlevel.POPS.Core.CheckPromissoryNotes.UIBordroMasReceivedPOPS {
		protected abstract override Panel GetDetailContainerPanel();
		protected  abstract override Boolean DoCheckCode(String code);
		protected abstract override String GetCodeInfoToolTip();
		protected abstract override void DoNavigate();
		/// <summary>
		/// These values are set on every load before base.OnLoad. Their setters store them in
		/// ViewState and mirror them onto the code controls already built during OnInit.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			CodeDataField = "BORDRONO";
			PopKey = "SlipNo";
			CodeImageURL = "~/NImages/Customer/musteri_hesap_kaydi_16.png";
			base.OnLoad(e);
		}
	};
	/// <summary>
	/// Widget used for displaying IssuedSlips.
	/// </summary>
	public abstract class IssuedSlipInfoBase<UIType, POPType>: RCInfoUserControl<UIType, POPType> where UIType : Dorlevel.Core.UI.NECOUI<POPType>
	where POPType : Dorlevel.POPS.Core.CheckPromissoryNotes.UIBordroMasIssuedPOPS {
		protected abstract override Panel GetDetailContainerPanel();
		protected  abstract override Boolean DoCheckCode(String code);
		protected abstract override String GetCodeInfoToolTip();
		protected abstract override void DoNavigate();
		protected override void OnLoad(EventArgs e) {
			CodeDataField = "BORDRONO";
			PopKey = "SlipNo";
			CodeImageURL = "~/NImages/Customer/musteri_hesap_kaydi_16.png";
			base.OnLoad(e);
		}
	};
}
