/*
 * Builds a leaf component's report values for one term from its stored term entry, returning null
 * when the component has no entry for that term. Actual figures and the plan quantity are copied
 * as they are, with any absent value read as 0. When the currency type is non-zero, plan amount
 * and price are multiplied by the rate for that type, and the stored unconverted figures become
 * the plan FX figures. Plan firm FX figures then divide by the firm currency rate. Forecast
 * figures are never set, so they stay 0.
 */
using System;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.BLL.Core.Budget
{
   public class ReportSubsidiaryComponent : ReportComponentBase
   {
      
      public ReportSubsidiaryComponent() : base()
      {
         
      }

      public ReportSubsidiaryComponent(int ComponentId, int ParentId, string ComponentName, int FirmFXType, int FXType)
         : base(ComponentId, ParentId, ComponentName, FirmFXType, FXType)
      {
        
      }

      public override ReportValues GetReportValuesByTermId(int TermId, Hashtable FXRates)
      {
         // A rate missing from the table gives 0, which later turns off the firm currency
         // division.
         string key = GetRatesKey(FFirmFXType, TermId);
         double CurrentParaBirimPrice =
            RCCoreLib.Assigned(FXRates[key]) ?
            Convert.ToDouble(FXRates[key]) : 0 ;

         // Only currency type 0 skips the rate lookup; any other value, including the default -1,
         // reads the rate for that type.
         double TransactionPrice =
         (FFXType == 0) ?
         0 :
            RCCoreLib.Assigned(FXRates[GetRatesKey(FFXType, TermId)]) ?
            Convert.ToDouble(FXRates[GetRatesKey(FFXType, TermId)]) :
            0;
         
         ComponentTermValue value = FTermList.GetTermById(TermId);
         if (RCCoreLib.Assigned(value))
         {
             // With a non-zero currency type and no rate for the term, TransactionPrice is 0, so
             // the plan amount becomes 0. For example, a stored plan amount of 100 at rate 4 gives
             // 400.
             double PlanAmount =
              RCCoreLib.Assigned(value.PlanAmount) ?
              (FFXType == 0) ? value.PlanAmount.GetValue() : value.PlanAmount.GetValue() * TransactionPrice
              : 0;

             double PlanPrice =
                RCCoreLib.Assigned(value.PlanPrice) ?
                (FFXType == 0 ) ? value.PlanPrice.GetValue() : value.PlanPrice.GetValue() * TransactionPrice
                : 0;

            // The plan FX fields hold the stored, unconverted plan figures only when a currency
            // type is set. The plan firm FX fields divide the converted plan figures by the firm
            // rate; for example, 400 at rate 2 gives 200.
            ReportValues result = new ReportValues()
            {
               ActualQuantity =
                  RCCoreLib.Assigned(value.ActualQuantity) ?
                  value.ActualQuantity.GetValue() : 0
               ,
               ActualAmount =
                  RCCoreLib.Assigned(value.ActualAmount) ?
                  value.ActualAmount.GetValue() : 0
               ,
               ActualPrice =
                  RCCoreLib.Assigned(value.ActualPrice) ?
                  value.ActualPrice.GetValue() : 0
               ,
               ActualFXAmount =
                  RCCoreLib.Assigned(value.ActualFXAmount) ?
                  value.ActualFXAmount.GetValue() : 0
               ,
               ActualFXPrice =
                  RCCoreLib.Assigned(value.ActualFXPrice) ?
                  value.ActualFXPrice.GetValue() : 0
               ,
               ActualFirmFXAmount =
                  RCCoreLib.Assigned(value.ActualFirmFXAmount) ?
                  value.ActualFirmFXAmount.GetValue() : 0
               ,
               ActualFirmFXPrice =
                  RCCoreLib.Assigned(value.ActualFirmFXPrice) ?
                  value.ActualFirmFXPrice.GetValue() : 0
               ,
               PlanQuantity =
                  RCCoreLib.Assigned(value.PlanQuantity) ?
                  value.PlanQuantity.GetValue() : 0
               ,
               PlanAmount = PlanAmount,
               PlanPrice = PlanPrice,

               PlanFXAmount =
                RCCoreLib.Assigned(value.PlanAmount) && FFXType != 0 ? value.PlanAmount.GetValue() : 0,

               PlanFXPrice =
                 RCCoreLib.Assigned(value.PlanPrice) && FFXType != 0 ? value.PlanPrice.GetValue() : 0,

               PlanFirmFXAmount =
                  CurrentParaBirimPrice != 0 ? PlanAmount / CurrentParaBirimPrice : 0,

               PlanFirmFXPrice =
                  CurrentParaBirimPrice != 0 ? PlanPrice / CurrentParaBirimPrice : 0
            };
            return result;
         }
         return null;
      }
   }
}
