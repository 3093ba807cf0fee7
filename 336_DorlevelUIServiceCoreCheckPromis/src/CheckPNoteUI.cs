using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// UI Service class for P.Note and Check Card.
    /// </summary>
    /// <typeparam name="P">P.Note or Check POP Type</typeparam>
    public abstract class CheckPNoteUI<P> : TSNECOUI<P> where P : CheckPNotePOPS
    {
    }
}
