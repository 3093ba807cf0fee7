/*
 * Received promissory-note slip control that only assigns a fixed DAL processor type name to the
 * inherited data source at init.
 */
using System;

using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using static Dorlevel.Catalog.Catalogs.BLL;
using static Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public abstract class CusPNoteReceivedSlip : TSCheckPNoteDataUserControl<CusPNoteReceivedSlipRegistrationUI, CusPNoteReceivedRegistrationPOPS>
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Set after base.OnInit, so this value replaces any name that base initialization
            // assigned.
            this.ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SlipCusPNoteReceivedProcessor;
        }
    }
}
