/*
 * Adds a document-number existence check to the FatuIrsBaseDM data managers. It works with any DAL
 * derived from TBLFatuIrsDAL.
 */
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.NECO;
using Dorlevel.Database.DAL;

using Dorlevel.BLL.Core.Invoice.Common;


namespace Dorlevel.DM.Core.Invoice
{
    public class FatuIrsBaseExDM<T> : FatuIrsBaseDM<T> where T : TBLFatuIrsDAL
    {
        #region Custom
        /// <summary>
        /// Sales types, as IsSalesType decides, search by type code and document number among rows
        /// with a non-null BranchId and ignore custCode. Other types look the row up by the key
        /// values: type code, number and customer code. Either way, an empty result means the code
        /// is not in use.
        /// </summary>
        public bool CodeExist(InvoiceUseType type, string code, string custCode)
        {
            if (InvoiceCommonBLL.IsSalesType(type))
            {
                using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
                {
                    sqb.AddFilter(new SQLCondition(GetColumnByProp("UseType"), SQLOperator.Equal, InvoiceCommonBLL.TypeToChar(type)));
                    sqb.AddFilter(new SQLCondition(GetColumnByProp("DocumentNumber"), SQLOperator.Equal, code));
                    sqb.AddFilter(new SQLNotNullCondition(GetColumnByProp("BranchId")));
                    T inVal = FillBySelectQueryBuilder(sqb);
                    return (!inVal.IsEmpty);
                }
            }
            else
            {
                T inVal = fillByPKValues(InvoiceCommonBLL.TypeToChar(type), code, custCode);

                return (!inVal.IsEmpty);
            }
        } 
        #endregion
    }
}
