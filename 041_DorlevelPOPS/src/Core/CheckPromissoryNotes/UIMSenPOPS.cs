using System.Web;
using Dorlevel.Core;
using Dorlevel.Core.UI;
namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Binds the UICekSenPOPS field set to UIMSenDAL without adding or changing any entries.
    /// </summary>
    public class UIMSenPOPS : UICekSenPOPS
    {
        public UIMSenPOPS()
            : base(typeof(Dorlevel.DAL.Core.CheckPromissoryNotes.UIMSenDAL))
        { }
    }
}
