/*
 * Extends ICPNUserControl for slip item controls. An implementation can start a new record, fill
 * by slip number or by ROP Guid, and report RowCount, and it raises two events.
 */
using System;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public interface ICPNSlipItemsUserControl : ICPNUserControl
    {
        void NewRecord();
        void Fill(string slipNo);
        void Fill(Guid ROPGuid);

        event OnROPGuidChangedHandler OnROPGuidChanged;
        event CreateSlipROPObjectHandler OnCreateSlipROPObject;
        int RowCount
        {
            get;
        }
    }
}
