/*
 * Builds the fixed list of parameter keys that the cash UI classes add through
 * DoAddParameterKeyList.
 */
using System;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Cash
{
    public class NeededCashParameters
    {
        public static List<String> GetParamList()
        {
            // A new list on each call, so callers can append to it freely.
            List<String> list = new List<string>();
            // Nine keys in total, covering every key the flag methods of both cash UI classes
            // read.
            list.Add("Common.PackageMajorVersion");
            list.Add("Core.ReferenceCode");
            list.Add("Core.Project");
            list.Add("Core.SalesmanSystem");
            list.Add("Core.FXSystem");
            list.Add("MultipleCashSupported");
            list.Add("IntegratedAccountSystem");
            list.Add("CustomerReportCode");
            list.Add("Core.FxRatioProcessing");
            return list;
        }
    }
}
