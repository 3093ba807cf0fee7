/*
 * Event data carrying a Guid that is set once in the constructor and read back through ROPGuid.
 */
using System;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public class ROPGuidChangedEventArgs : EventArgs
    {

        private Guid fGuid = Guid.Empty;

        public ROPGuidChangedEventArgs(Guid guid)
        {
            fGuid = guid;
        }
 

        public Guid ROPGuid
        {
            get { return fGuid; }
        }
 
    }

}
