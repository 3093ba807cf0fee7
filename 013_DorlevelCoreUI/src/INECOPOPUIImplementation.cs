/*
 * Contract for a UI piece tied to a POP by key, with one operation to run.
 */
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.Core.UI
{
    public interface INECOPOPUIImplementation
    {
        string UIPOPKey { get; set; }
        void DoPopOperation();
    }
}
