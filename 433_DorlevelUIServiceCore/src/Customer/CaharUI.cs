/*
 * Defines an input grid over extended account transaction rows (CaharExtendedPOPS). Its column
 * list depends on three system parameters read from Parameters. DoAddParameterKeyList registers
 * those same three keys alongside the base keys.
 */
using System;
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Customer
{
    public class CaharUI : InputGridNECOUI<CaharExtendedPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.Customer.CUSTOMER_CAHAR_EXTENDED;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(5, 105);
            }
        }

        /// <summary>
        /// There are 14 fixed columns, with up to four more driven by parameters. For example, with
        /// only Core.FXSystem true the grid has 16 columns, with FXTYPE and FXVALUE placed right
        /// after AMOUNT.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return this.NECOPOPS["DATE"];
                yield return this.NECOPOPS["UPDATEDTRANSACTIONTYPE"];
                yield return this.NECOPOPS["VOUCHERNO"];
                yield return this.NECOPOPS["EXPLANATION"];
                yield return this.NECOPOPS["DUEDATE"];
                yield return this.NECOPOPS["DEBIT"];
                yield return this.NECOPOPS["CREDIT"];
                yield return this.NECOPOPS["BALANCE"];
                yield return this.NECOPOPS["REPORTCODE"];
                // The parameter is converted each time the sequence is enumerated, so a changed
                // setting takes effect on the next enumeration.
                if (Convert.ToBoolean(Parameters["Core.SalesmanSystem"]))
                    yield return this.NECOPOPS["SALESMANCODE"];
                yield return this.NECOPOPS["AMOUNT"];
                if (Convert.ToBoolean(Parameters["Core.FXSystem"]))
                {
                    yield return this.NECOPOPS["FXTYPE"];
                    yield return this.NECOPOPS["FXVALUE"];
                }
                yield return this.NECOPOPS["SETTLEDAMOUNT"];
                if (Convert.ToBoolean(Parameters["Core.Project"]))
                    yield return this.NECOPOPS["PROJECTCODE"];
                yield return this.NECOPOPS["BranchId"];
                yield return this.NECOPOPS["Point"];
                yield return this.NECOPOPS["REPORTCODE2"];
            }            
        }

        /// <summary>
        /// The base keys are added first, then the three keys that GridColumns reads.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
            list.Add("Core.FXSystem");
            list.Add("Core.Project");
            list.Add("Core.SalesmanSystem");
        }
    }
}
