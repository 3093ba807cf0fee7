#region using directives
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL;
#endregion


namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// Basic data for any input filter info
    /// </summary>
    [Serializable]
    public class TSInputFilterData : FilterInputData 
    {
    }
}
