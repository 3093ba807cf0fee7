/*
 * Concrete Kasa grid bound to the KASAGRIDDM business object. GridColumns yields its columns in a
 * fixed order. The FX, salesman, project and reference columns appear only when the render factory
 * accepts them and the matching parameter is also true. Rows are ordered by Sequence alone. The
 * record methods pass a KasaDAL to the KASADM business object through InvokeBll, wrapped in a
 * one-element argument array.
 */
using System;
using System.Collections.Generic;

using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Cash.Reports;
using Dorlevel.POPS.Core.Cash;

using Dorlevel.UIService.Core.Cash;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.Cash
{
    public class KasaGridUI : KasaGridBaseUI<KasaGridPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.Cash.KASAGRIDDM;
            }
        }

        /// <summary>
        /// Because this is an iterator, the NECOPOPS lookups and parameter reads run each time the
        /// sequence is enumerated, not when the property is read.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["DoPrint"];
                yield return NECOPOPS["CashReceiptTypeAsString"];
                yield return NECOPOPS["Sequence"];
                yield return NECOPOPS["Date"];
                yield return NECOPOPS["IOAsString"];
                yield return NECOPOPS["VoucherNo"];
                yield return NECOPOPS["Amount"];
                // ApplyRenderList is checked first, so the parameter is read only when it returns
                // true. For example, with Core.FXSystem false, FXValue is skipped and Code follows
                // Amount directly.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["FXValue"]))
                    if ((bool)Parameters["Core.FXSystem"])
                        yield return NECOPOPS["FXValue"];
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["CodeDescription"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["CariMuhAsString"];
                // Salesman, project and reference columns come in code and description pairs that
                // are included or skipped together under one pair of checks.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["SalesmanCode"]))
                    if ((bool)Parameters["Core.SalesmanSystem"])
                    {
                        yield return NECOPOPS["SalesmanCode"];
                        yield return NECOPOPS["SalesManDescription"];
                    }

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["ProjectCode"]))
                    if ((bool)Parameters["Core.Project"])
                    {
                        yield return NECOPOPS["ProjectCode"];
                        yield return NECOPOPS["ProjectDescription"];
                    }

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["ReferenceCode"]))
                    if ((bool)Parameters["Core.ReferenceCode"])
                    {
                        yield return NECOPOPS["ReferenceCode"];
                        yield return NECOPOPS["ReferenceDescription"];
                    }

                // From here on, every column is yielded with no condition.
                yield return NECOPOPS["UpdateDateTime"];
                yield return NECOPOPS["Type"];
                yield return NECOPOPS["IO"];
                yield return NECOPOPS["CreditCardNo"];
                yield return NECOPOPS["CheckBForm"];
                yield return NECOPOPS["BFormCustomerCode"];
                yield return NECOPOPS["BFormCustomerName"];
                yield return NECOPOPS["TaxRate"];
                yield return NECOPOPS["TaxableAmount"];
                yield return NECOPOPS["TaxableFxAmount"];
                yield return NECOPOPS["VatAmount"];
                yield return NECOPOPS["FxVatAmount"];
                yield return NECOPOPS["EntegRefKey"];
            }
        }

        /// <summary>
        /// Sequence is the only order column.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["Sequence"];
            }
        }

        /// <summary>
        /// Uses 'as string' on the business call's result, so a non-string result becomes null
        /// instead of throwing. NewRecord below behaves the same way.
        /// </summary>
        public string InsertLoanList(KasaDAL LoanList)
        {
            return base.InvokeBll(Catalogs.DM.Core.Cash.KASADM, "InsertLoanInfo", new object[1] { LoanList }) as string;
        }

        public string NewRecord(KasaDAL CashDal)
        {
            return base.InvokeBll(Catalogs.DM.Core.Cash.KASADM, "NewRecord", new object[1] { CashDal }) as string;
        }

        /// <summary>
        /// Update and delete discard whatever InvokeBll returns.
        /// </summary>
        public void UpdateRecord(KasaDAL CashDal)
        {
            base.InvokeBll(Catalogs.DM.Core.Cash.KASADM, "UpdateRecord", new object[1] { CashDal });
        }

        public void DeleteRecord(KasaDAL CashDal)
        {
            base.InvokeBll(Catalogs.DM.Core.Cash.KASADM, "DeleteRecord", new object[1] { CashDal });
        }
    }
}
