/*
 * Issued promissory-note slip control whose only job is to give the inherited data source a fixed
 * DAL processor type name at init.
 */
using System;

using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;


using static Dorlevel.Catalog.Catalogs.BLL;
using static Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.SQLQuery;	

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public abstract class CompPNoteIssuedSlip : TSCheckPNoteDataUserControl<CompPNoteIssuedSlipRegistrationUI, CompPNoteIssuedRegistrationPOPS>
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Runs after base.OnInit, so this name wins over any value base initialization
            // assigned.
            this.ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SlipCompPNoteIssuedProcessor;
        }
    }
}
