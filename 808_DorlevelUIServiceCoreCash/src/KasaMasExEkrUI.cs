/*
 * Offers the same parameter-driven flags as KasaMasEkrUI, but is bound to KasaMasGridPOPS and the
 * grid type name, and has no package-version checks.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.Packages;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core;
namespace Dorlevel.UIService.Core.Cash
{
    public class KasaMasExEkrUI : TSNECOUI<KasaMasGridPOPS>
    {
        public override string BusinessObjectTypeName
        {
            // Reports the grid type name rather than the one KasaMasEkrUI uses.
            get { return Catalogs.DM.Core.Cash.KASAMASGRIDDM; }
        }

        /// <summary>
        /// Uses the same caption resource (6, 1107) as KasaMasEkrUI.
        /// </summary>
        public override LanguageResource Caption => new LanguageResource(6, 1107);
        
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
            // Shares the key list with KasaMasEkrUI, so both classes register the same parameter
            // set.
            list.AddRange(NeededCashParameters.GetParamList());
        }

        public bool IsFxSystemActive()
        {
            return (Boolean)Parameters["Core.FXSystem"];
        }

        public bool IsSalesmanCodeActive()
        {
            return (Boolean)Parameters["Core.SalesmanSystem"];
        }

        public bool IsProjectCodeActive()
        {
            return (Boolean)Parameters["Core.Project"];
        }

        public bool IsRefCodeActive()
        {
            return (Boolean)Parameters["Core.ReferenceCode"];
        }

        public bool IsMultipleCashSupported()
        {
            return (Boolean)Parameters["MultipleCashSupported"];
        }

        public bool IsAccounIntegrationActive()
        {
            return (Boolean)Parameters["IntegratedAccountSystem"];
        }

        public bool IsCustomerReportCodeActive()
        {
            return (Boolean)Parameters["CustomerReportCode"];
        }
    }
}
