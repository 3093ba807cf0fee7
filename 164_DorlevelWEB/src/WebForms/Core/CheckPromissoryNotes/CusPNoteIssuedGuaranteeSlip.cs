/*
 * Slip control that sets a fixed DAL processor type at init and, on form load, filters its data
 * source to slip numbers in MSENEKR for the Guarantee place type and the logon's segment value.
 */
using System;

using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.SQLQuery;

using Dorlevel.WEB.UI;

using static Dorlevel.Catalog.Catalogs.BLL;
using static Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes;

using Dorlevel.WEB.UI.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;


namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public abstract class CusPNoteIssuedGuaranteeSlip : TSCheckPNoteDataUserControl<CusPNoteIssuedGuaranteeSlipRegistrationUI, CusPNoteIssuedGuaranteeRegistrationPOPS>
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Assigned after base.OnInit, so it overrides any processor name set there.
            this.ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SlipCusPNoteIssuedGuaranteeProcessor;
        }

        protected override void DoFormLoad(object sender, System.EventArgs e)
        {
            base.DoFormLoad(sender, e);

            // Keeps rows whose BORDRONO appears among the subquery's distinct SC_VERB_NO values.
            // SC_YERI is compared with the quoted Guarantee place-type value ({1}), and SUBE_KODU
            // with the unquoted PackageSegmentValue ({0}). This replaces any filter from
            // base.DoFormLoad.
            this.ActiveDataSource.Filters = new SQLInStatement("BORDRONO",
                                                               string.Format(@"SELECT DISTINCT SC_VERB_NO FROM MSENEKR TRA 
                                                                               WHERE TRA.SC_YERI='{1}' AND TRA.SUBE_KODU={0}",
                                                                               LogonDetail.PackageSegmentValue,
                                                                               new DBPlaceType(PlaceType.Guarantee).ObjectValue)
                                                               );
        }
    }
}
