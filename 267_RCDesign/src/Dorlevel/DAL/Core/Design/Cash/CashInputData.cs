/*
 * Print input for cash documents; it inherits all settings from PrintingInputData and adds none.
 */
using System;
using System.Runtime.InteropServices;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common.Design;

namespace Dorlevel.DAL.Core.Design.Cash
{
    [Guid("51C8C431-5950-4a21-BB96-D6E1CC3B737D")]
    [Serializable]
    public class CashInputData : PrintingInputData
    {
    }
}
