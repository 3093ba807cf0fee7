using System;
using Dorlevel.Database.DAL;


namespace Dorlevel.Database.DAL
{ //SubQuery olmayan query larda calisacak
    /// <summary>
    /// Saves the cursor's record position when created and puts it back on Dispose, so wrap cursor
    /// moves in a using block.
    /// </summary>
    public class LockDALPosition : IDisposable
    {
        private NECODALRoot fDAL;
        private Int32 fRecordPosition;

        public LockDALPosition(NECODALRoot dal)
            :base()
        {
            fDAL = dal;
            fRecordPosition = fDAL.BackUpRecordPosition();
        }

        public void Dispose()
        {
            fDAL.RestoreRecordPosition(fRecordPosition);
            // prevent finalization code for this object from executing
            GC.SuppressFinalize(this);            
        }
    }
}
