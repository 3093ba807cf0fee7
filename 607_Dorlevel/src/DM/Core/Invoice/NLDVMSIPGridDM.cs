/*
 * Order grid data manager that can also list NLDVMSIP rows for one export reference number.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Invoice;
using System.Data;
using System.Text;

namespace Dorlevel.DM.Core.Invoice
{
    public class NLDVMSIPGridDM : NLDVGridBaseSipDM<NLDVMSIPDAL>
    {
        #region GetOrderListbyExportRefNumber
        public DataTable GetOrderListbyExportRefNumber(string ExportRefNo)
        {
            StringBuilder ret = new StringBuilder(string.Empty);
            ret.AppendLine("SELECT  * FROM  NLDVMSIP");
            // The reference number is bound as a named string parameter in Fill rather than
            // written into the SQL text; GetParam builds the placeholder for that name.
            ret.AppendLine("WHERE EXPORTREFNO=" + Dorlevel.Database.RCDBCoreLib.GetParam("EXPORTREFNO"));
            return base.Fill(ret.ToString(), new BasicDBParameter[] { new BasicDBParameter() { Name = "EXPORTREFNO", Value = ExportRefNo, NativeType = typeof(string) } });
        } 
        #endregion
    }
}
