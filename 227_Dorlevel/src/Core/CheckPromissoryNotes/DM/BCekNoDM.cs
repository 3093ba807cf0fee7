using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database;

namespace Dorlevel.Core.CheckPromissoryNotes.DM
{
    /// <summary>
    /// BCekNo DAL'ın gerçek örneklemesini yapan sınıftır.
    /// </summary>
    public class BCekNoDM : CekSenNoBaseDM<BCekNoDAL>
    {
    }
}
