/*
 * Abstract slip control for issued checks sent to giro. Like the collection slip, it sets its own
 * processor type on init, and on form load it filters BORDRONO by a subquery for the Giro place
 * type in the user's branch.
 */
using System;
using System.Web.UI;

using Dorlevel.Database.SQLQuery;

using Dorlevel.DAL.Core.B2B.Reports;

using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;


namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
	public abstract class CusCheckIssuedGiroSlip : TSCheckPNoteDataUserControl<CusCheckIssuedGiroSlipRegistrationUI, CusCheckIssuedGiroRegistrationPOPS>
	{
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			ActiveDataSource.DALProcessorTypeName = Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SlipCusCheckIssuedGiroProcessor;
		}

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            // {0} is the unquoted BranchCode and {1} is the quoted Giro ObjectValue; only the
            // place type differs from the collection slip's filter.
            ActiveDataSource.Filters = new SQLInStatement("BORDRONO", String.Format("SELECT DISTINCT SC_VERB_NO FROM MCEKEKR TRA WHERE TRA.SC_YERI='{1}' AND TRA.SUBE_KODU={0}",
                                                            BranchCode,
                                                            new DBPlaceType(Dorlevel.DAL.Core.B2B.Reports.PlaceType.Giro).ObjectValue));
        }
	}
}
