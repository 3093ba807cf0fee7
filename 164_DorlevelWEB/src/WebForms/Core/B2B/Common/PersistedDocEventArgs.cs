/*
 * Event arguments that carry a newly persisted document's id as a read-only string, set once in
 * the constructor.
 */
using System;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public class PersistedDocEventArgs : EventArgs
    {
        string fNewDocId;

        public PersistedDocEventArgs(string newDocumentId)
        {
            fNewDocId = newDocumentId;
        }

        public string NewDocumentId
        {
            get { return fNewDocId; }
        }
    }

}
