/*
 * Shared base for the Kasa entry screens, each bound to a KasaGridPOPS type. It adds the cash
 * parameter keys after the keys the base collects. The Is accessors then read individual settings
 * back from Parameters as booleans. New receipt numbers come from the KASANUMDM business object
 * through InvokeBll.
 */
using System.Collections.Generic;

using Dorlevel.Catalog;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Cash.Reports;
using Dorlevel.POPS.Core.Cash.Reports;
using Dorlevel.BLL.Core.Common;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Cash
{
    public abstract class KasaEkrBaseUI<gtPOPs> : TSNECOUI<gtPOPs>
        where gtPOPs : KasaGridPOPS
    {
        /// <summary>
        /// Keeps the base keys first and then appends the NeededCashParameters keys. AddRange does
        /// not remove duplicates, so a key in both lists appears twice.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);

            list.AddRange(NeededCashParameters.GetParamList());
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(6, 1108);
            }
        }

        /// <summary>
        /// This is the same business object type that KasaGridUI reports.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.Cash.KASAGRIDDM;
            }
        }

        /// <summary>
        /// Each accessor below unboxes a Parameters entry with a direct cast, so a null or non-bool
        /// value throws instead of reading as false.
        /// </summary>
        public bool IsFxSystemActive()
        {
            return (bool)this.Parameters["Core.FXSystem"];
        }

        public bool IsSalesmanCodeActive()
        {
            return (bool)this.Parameters["Core.SalesmanSystem"];
        }

        public bool IsProjectCodeActive()
        {
            return (bool)this.Parameters["Core.Project"];
        }

        public bool IsRefCodeActive()
        {
            return (bool)this.Parameters["Core.ReferenceCode"];
        }

        public bool IsMultipleCashSupported()
        {
            return (bool)this.Parameters["MultipleCashSupported"];
        }

        public bool IsAccounIntegrationActive()
        {
            return (bool)this.Parameters["IntegratedAccountSystem"];
        }

        public bool IsCustomerReportCodeActive()
        {
            return (bool)this.Parameters["CustomerReportCode"];
        }

        public bool IsFxRatioProcessing()
        {
            return (bool)this.Parameters["Core.FxRatioProcessing"];
        }

        /// <summary>
        /// Calls GetNewReceiptNumber on KASANUMDM with the cash code, IO and receipt type in that
        /// order. The reply is cast to string, so a non-string reply throws.
        /// </summary>
        public string GetNewNumber(string CashCode, char IO, char ReceiptType)
        {
            return (string)this.InvokeBll(Catalogs.DM.Core.Cash.KASANUMDM, "GetNewReceiptNumber", new object[3] { CashCode, IO, ReceiptType });
        }
    }
}
