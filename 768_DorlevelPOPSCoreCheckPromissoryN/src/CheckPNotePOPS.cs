/*
 * Adds a "Logs" entry, built from a new UICekSenLogPOPS, to each subclass's entry set once the
 * inherited initialization has finished.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public abstract class CheckPNotePOPS : UICekSenExtendedPOPS
    {
        /// <summary>
        /// The DAL type is passed unchanged up the chain to UICekSenExtendedPOPS.
        /// </summary>
        public CheckPNotePOPS(Type dalType)
            : base(dalType)
        {
        }

        protected override void DoInit()
        {
            // Runs first, so the Logs entry is added after the inherited entries.
            base.DoInit();

            #region Logs
            UICekSenLogPOPS popLogs = new UICekSenLogPOPS();
            this.Add("Logs", popLogs);
            #endregion

        }
    }
}
