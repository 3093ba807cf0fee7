using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database;
using Dorlevel.Core.Date;
using Dorlevel.BLL.Core.Common;
using Dorlevel.DAL.Core.Statement;
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// TBL_M_CEK tablosu ve CREATE_INVOICE tablosu ile maskeleme yapan class bitiş
    /// </summary>
    public class UIMCekDM:UICekSenBaseDM<UIMCekDAL>
    {
        /// <summary>
        /// Empty. Behaviour comes from UICekSenBaseDM bound to UIMCekDAL.
        /// </summary>
        public UIMCekDM()
        {
        }
    }
}
