/*
 * Event data holding a received-from name and date, and an issued-to name and date.
 */
using System;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public class GetMasterDataEventArgs : EventArgs
    {
        public string RecievedFrom { get; set; }

        public DateTime RecievedDate { get; set; }

        public string IssuedTo { get; set; }

        public DateTime IssuedDate { get; set; }
    }
}
