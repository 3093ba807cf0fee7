using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Sýnýfýn amacý, seri no iþlemlerini yapmaktýr.
    /// </summary>
    public class BSenNoDM : Dorlevel.Core.CheckPromissoryNotes.DM.CekSenNoBaseDM<Dorlevel.DAL.Core.CheckPromissoryNotes.BSenNoDAL> { }
}
