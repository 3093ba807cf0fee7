/*
 * Carries one term's figures for a report component: actual, plan and forecast quantities, amounts
 * and unit prices, with amounts and prices also given in the component's currency and in the firm
 * currency. All fields start at 0. Group components sum them from their children, and subsidiary
 * components fill them from stored term values.
 */
namespace Dorlevel.BLL.Core.Budget
{
   public class ReportValues
   {
      public double ActualQuantity;
      public double ActualAmount;
      public double ActualPrice;
      public double ActualFXAmount;
      public double ActualFXPrice;
      public double ActualFirmFXAmount;
      public double ActualFirmFXPrice;
      public double PlanQuantity;
      public double PlanAmount;
      public double PlanPrice;
      public double PlanFXAmount;
      public double PlanFXPrice;
      public double PlanFirmFXAmount;
      public double PlanFirmFXPrice;
      public double ForecastQuantity;
      public double ForecastAmount;
      public double ForecastPrice;
      public double ForecastFXPrice;
      public double ForecastFXAmount;
      public double ForecastFirmFXPrice;
      public double ForecastFirmFXAmount;
   }
}
