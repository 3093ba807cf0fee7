using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Cash.Reports.Common;

namespace Dorlevel.DAL.Core.Cash.Reports
{
    /// <summary>
    /// Summary description for IFDOfCashFinalStateList.
    /// </summary>
    [Serializable]
    [RCDesc(0, "Cash Final State List Input Data")]
    [Guid("3F1F380C-5D35-4607-A1DE-6BE9274A705C")]
    public class IFDOfCashFinalStateList : CommonCashFilterInputData
    {
    }
}
