/*
 * Computes a group component's report values for one term by adding up its children's values,
 * recursing through nested groups down to subsidiary leaves. Quantities and amounts are plain
 * sums. Prices are then replaced by a unit price when there is a quantity, or by the average of
 * the children's prices otherwise. Finally, plan amounts and prices are converted into the
 * component's currency and the firm currency, using the term's rates from the table passed in.
 */
using System;
using System.Linq;
using Dorlevel.Core;
using System.Collections;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.BLL.Core.Budget
{
   public class ReportLedgerGroupComponent : ReportComponentBase
   {

      /// <summary>
      /// Returns amount over quantity when quantity is positive, otherwise the summed price over
      /// the child count, otherwise 0. For example, amount 500 with quantity 20 gives 25; with no
      /// quantity, a summed price of 30 over 3 children gives 10.
      /// </summary>
      private double GetPriceValue(double Amount, double Price, double Quantity, int ChildCount)
      {
         if (Quantity > 0)
            return Amount / Quantity;
         else if (ChildCount > 0)
            return Price / ChildCount;
         else
            return 0;
      }

      public ReportLedgerGroupComponent()
         : base()
      {

      }

      public ReportLedgerGroupComponent(int ComponentId, int ParentId, string ComponentName, int FirmFXType, int FXType)
         : base(ComponentId, ParentId, ComponentName, FirmFXType, FXType)
      {

      }

      public override ReportValues GetReportValuesByTermId(int TermId, Hashtable FXRates)
      {
         ReportValues result = null;
         ReportValues currentvalue = null;
         // A group with no child list yields null, the same as a group whose children all return
         // null.
         if (RCCoreLib.Assigned(FChilds))
         {
            foreach (IReportComponent component in FChilds)
            {
               currentvalue = component.GetReportValuesByTermId(TermId, FXRates);
               if (RCCoreLib.Assigned(currentvalue))
               {
                  // The result is created on the first child that returns values, so children that
                  // return null are skipped and the result stays null if none return any.
                  if (RCCoreLib.NotAssigned(result))
                     result = new ReportValues();

                  result.ActualQuantity += currentvalue.ActualQuantity;
                  result.ActualAmount += currentvalue.ActualAmount;
                  result.ActualPrice += currentvalue.ActualPrice;
                  result.ActualFXAmount += currentvalue.ActualFXAmount;
                  result.ActualFXPrice += currentvalue.ActualFXPrice;
                  result.ActualFirmFXAmount += currentvalue.ActualFirmFXAmount;
                  result.ActualFirmFXPrice += currentvalue.ActualFirmFXPrice;

                  result.PlanQuantity += currentvalue.PlanQuantity;
                  result.PlanAmount += currentvalue.PlanAmount;
                  result.PlanPrice += currentvalue.PlanPrice;

                  result.ForecastQuantity += currentvalue.ForecastQuantity;
                  result.ForecastAmount += currentvalue.ForecastAmount;
                  result.ForecastPrice += currentvalue.ForecastPrice;
                  result.ForecastFXAmount += currentvalue.ForecastFXAmount;
                  result.ForecastFXPrice += currentvalue.ForecastFXPrice;
                  result.ForecastFirmFXAmount += currentvalue.ForecastFirmFXAmount;
                  result.ForecastFirmFXPrice += currentvalue.ForecastFirmFXPrice;
               }
            }
            if (RCCoreLib.Assigned(result))
            {
               // The divisor is FChilds.Count, so children that returned null still count in the
               // price average.
               result.ActualPrice = GetPriceValue(result.ActualAmount, result.ActualPrice, result.ActualQuantity, FChilds.Count);
               result.PlanPrice = GetPriceValue(result.PlanAmount, result.PlanPrice, result.PlanQuantity, FChilds.Count);
               result.ForecastPrice = GetPriceValue(result.ForecastAmount, result.ForecastPrice, result.ForecastQuantity, FChilds.Count);
               result.ActualFXPrice = GetPriceValue(result.ActualFXAmount, result.ActualFXPrice, result.ActualQuantity, FChilds.Count);
               result.ForecastFXPrice = GetPriceValue(result.ForecastFXAmount, result.ForecastFXPrice, result.ForecastQuantity, FChilds.Count);
               result.ActualFirmFXPrice = GetPriceValue(result.ActualFirmFXAmount, result.ActualFirmFXPrice, result.ActualQuantity, FChilds.Count);
               result.ForecastFirmFXPrice = GetPriceValue(result.ForecastFirmFXAmount, result.ForecastFirmFXPrice, result.ForecastQuantity, FChilds.Count);

               // Child plan FX and firm FX figures are not summed above; they are derived here
               // from the summed plan figures. The currency conversion runs only for a positive
               // currency type; otherwise PlanFXAmount and PlanFXPrice stay 0.
               if (FFXType > 0)
               {
                  double OerBirimPrice =
                      Convert.ToDouble(FXRates[GetRatesKey(FFXType, TermId)]);
                  if (OerBirimPrice > 0)
                  {
                     result.PlanFXAmount = result.PlanAmount / OerBirimPrice;
                     result.PlanFXPrice = result.PlanPrice / OerBirimPrice;
                  }
               }

               // The firm currency conversion runs whatever FFirmFXType holds; a missing or
               // non-positive rate leaves the plan firm FX figures at 0.
               double CurrentPriceParaBirim =
                   Convert.ToDouble(FXRates[GetRatesKey(FFirmFXType, TermId)]);
               if (CurrentPriceParaBirim > 0)
               {
                  result.PlanFirmFXAmount = result.PlanAmount / CurrentPriceParaBirim;
                  result.PlanFirmFXPrice = result.PlanPrice / CurrentPriceParaBirim;
               }
            }

            return result;
         }
         return null;
      }
   }
}
