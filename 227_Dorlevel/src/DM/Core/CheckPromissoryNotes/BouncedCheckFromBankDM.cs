/*
 * Declares an empty data-module class with only a parameterless constructor.
 */
using Dorlevel.Database;
using Dorlevel.Core.CheckPromissoryNotes.DM;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class BouncedCheckFromBankDM
    {
        public BouncedCheckFromBankDM()
        { }
    }
}
