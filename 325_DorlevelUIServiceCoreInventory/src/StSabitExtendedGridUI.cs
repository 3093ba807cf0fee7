/*
 * Defines the columns of the inventory extended grid, which is bound to INVENTORY_EXTENDED_GRID,
 * and the columns that can be sorted on. GridColumns is an iterator, so its body and its parameter
 * reads run each time the columns are enumerated. It reads Common.PackageMajorVersion and
 * Core.FXSystem from Parameters, the two keys that DoAddParameterKeyList adds. Two properties,
 * both true by default, let callers hide the transaction and item selection actions.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Inventory
{
    /// <summary>
    /// Özellik penceresinin UI'ı.
    /// </summary>
    public class StSabitExtendedGridUI : InputGridNECOUI<StSabitExtendedGridPOPS>
    {
        /// <summary>
        /// İşlemler ekranının görünürlüğünü ayarlar/getirir.
        /// </summary>
        public bool ActionShowTransactionVisible { get; set; } = true;

        /// <summary>
        /// Kod ekleme ekranının görünürlüğünü ayarlar/getirir.
        /// </summary>
        public bool ActionSelectItemVisible { get; set; } = true;

        /// <summary>
        /// Bileşenin ismi
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(ContentKey.INVENTORY_CARD, CaptionKey.INVENTORY_CODE); }
        }

        /// <summary>
        /// Grid tipinde tutlacak işlemler ekranı
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Inventory.INVENTORY_EXTENDED_GRID; }
        }

        /// <summary>
        /// Grid kolonlarının ayarları verildi.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The package major version parameter is cast directly to PackageMajorVersionType,
                // with the minor version fixed to Unknown; a null or mistyped value throws here
                // before any column is produced.
                new POPPackageRenderUtil((PackageMajorVersionType)Parameters["Common.PackageMajorVersion"], PackageMinorVersionType.Unknown);

                // Columns are produced in the order they are yielded: selection actions, code and
                // name, units, VAT, risk duration, prices, the optional FX prices and the group
                // codes.
                yield return NECOPOPS["SelectItem"];
                yield return NECOPOPS["SelectTransaction"];
                yield return NECOPOPS["KODU"];
                yield return NECOPOPS["ADI"];

                // Three scale units with two numerator and denominator pairs; Denimator1 and
                // Denimator2 are keys into NECOPOPS and must match those keys exactly as spelled.
                yield return NECOPOPS["ScaleUnit1"];
                yield return NECOPOPS["ScaleUnit2"];
                yield return NECOPOPS["Numerator1"];
                yield return NECOPOPS["Denimator1"];
                yield return NECOPOPS["ScaleUnit3"];
                yield return NECOPOPS["Numerator2"];
                yield return NECOPOPS["Denimator2"];

                yield return NECOPOPS["VATRate"];
                yield return NECOPOPS["BuyingVATCode"]; // KDV Alış Oranı

                yield return NECOPOPS["RiskDuration"];
                yield return NECOPOPS["TimeUnit"];

                yield return NECOPOPS["Price1"];
                yield return NECOPOPS["BuyingPrice1"];
                yield return NECOPOPS["Price2"];
                yield return NECOPOPS["BuyingPrice2"];
                yield return NECOPOPS["Price3"];
                yield return NECOPOPS["BuyingPrice3"];
                yield return NECOPOPS["Price4"];
                yield return NECOPOPS["BuyingPrice4"];

                // The FX columns appear only when the render list accepts FXSalesPrice and
                // Core.FXSystem converts to true, and && skips the parameter read when the first
                // test fails. Without FX the grid has 29 columns, and with FX it has 33.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["FXSalesPrice"]) &&
                                                     Convert.ToBoolean(Parameters["Core.FXSystem"]))
                {
                    yield return NECOPOPS["FXSalesPrice"];
                    yield return NECOPOPS["SalesFXName"];
                    yield return NECOPOPS["FXBuyingPrice"];
                    yield return NECOPOPS["BuyingFXName"];
                }

                yield return NECOPOPS["GroupCode"];

                yield return NECOPOPS["Code1"];
                yield return NECOPOPS["Code2"];
                yield return NECOPOPS["Code3"];
                yield return NECOPOPS["Code4"];
                yield return NECOPOPS["Code5"];
            }
        }

        /// <summary>
        /// Sıralama için kullanılabilir grid kolonunun ayarları verildi.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // KODU is the only column offered for sorting.
                yield return NECOPOPS["KODU"];
            }
        }

        /// <summary>
        /// Parametrelerin eklendiği metod.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            // Base keys go first, then the two keys that GridColumns reads from Parameters, so
            // both lookups there have a matching entry in this list.
            base.DoAddParameterKeyList(list);
            list.Add("Common.PackageMajorVersion");
            list.Add("Core.FXSystem");
        }
    }
}
