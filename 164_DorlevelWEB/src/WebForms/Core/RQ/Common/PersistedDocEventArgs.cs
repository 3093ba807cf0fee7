/*
 * Event arguments carrying a persisted document's identifier; RQContainerPage passes the saved
 * document number here after a successful save.
 */
using System;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public class PersistedDocEventArgs : EventArgs
    {
        private string fNewDocId;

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
