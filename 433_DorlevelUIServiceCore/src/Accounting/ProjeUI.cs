/*
 * Exposes the ProjeEPOPS entity through the PROJECT_CODEEXTENDED catalog key, with one extra call
 * that fetches a company list from that same key's business layer.
 */
#region

using Dorlevel.Catalog;
using Dorlevel.UIService.Core.Common;
using POPS = Dorlevel.POPS.Core.Accounting;

#endregion

namespace Dorlevel.UIService.Core.Accounting
{
    public class ProjeUI : TSNECOUI<POPS.Core.Accounting.ProjeEPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Accounting.PROJECT_CODEEXTENDED; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(12, 1234); }
        }

        public System.Data.DataTable CompanyList()
        {
            // The result is cast with as, so anything other than a DataTable, including null,
            // reaches the caller as null.
            return InvokeBll(Catalogs.DM.Core.Accounting.PROJECT_CODEEXTENDED, "CompanyList")as System.Data.DataTable; 
        }
    }
}
