/*
 * Binds a UI object to KasaMasEkrPOPS and answers feature questions from system parameters.
 * DoAddParameterKeyList appends the shared cash key list to the base keys, and each Is... method
 * then reads one of those same keys from Parameters and casts the result.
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
    public class KasaMasEkrUI : TSNECOUI<KasaMasEkrPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Cash.KASAMASEKRDM; }
        }

        public override LanguageResource Caption => new LanguageResource(6, 1107);

        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
            // Appends the nine keys from NeededCashParameters after the base keys; every key read
            // by the flag methods below is in that list.
            list.AddRange(NeededCashParameters.GetParamList());
        }

        public bool IsFxSystemActive()
        {
            // Unboxing cast: a stored value that is not a Boolean throws InvalidCastException, and
            // a null value throws NullReferenceException; the other flag methods behave the same
            // way.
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

        public bool IsNetLite()
        {
            // True only when the package major version equals pmvtLowest; any other version gives
            // false.
            return (PackageMajorVersionType)Parameters["Common.PackageMajorVersion"] == PackageMajorVersionType.pmvtLowest;
        }

        public bool IsSingleCash()
        {
            // Single-cash mode depends only on the package version check, not on the
            // MultipleCashSupported parameter.
            return IsNetLite();
        }
    }
}
