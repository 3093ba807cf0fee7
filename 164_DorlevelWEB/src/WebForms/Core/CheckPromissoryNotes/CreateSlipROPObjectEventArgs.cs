/*
 * Event data carrying one settable CreatedUniqueID string.
 */
using System;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public class CreateSlipROPObjectEventArgs : EventArgs
    {
        public String CreatedUniqueID { get; set; }
    
    }
}
