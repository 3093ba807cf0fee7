/*
 * Void delegate that takes a GetMasterDataEventArgs argument, named for master data.
 */
using System.Web;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public delegate void OnGetMasterDataHandler(GetMasterDataEventArgs args);
}
