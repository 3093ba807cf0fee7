using System;

using Dorlevel.Core;
using Dorlevel.Data;

namespace Dorlevel.Database.DAL
{
  public static class NECODALRootHelper
  {
    /// <summary>
    /// Belirtilen NECODALRoot'daki verilerin geçerliliðini test eder.
    /// </summary>
    public static Boolean IsValidDAL(this NECODALRoot dalRoot)
    {
      // Returns false for a null root, so IsEmpty is read only on assigned instances.
      return RCCoreLib.Assigned(dalRoot) && !dalRoot.IsEmpty;
    }
  }
}
