/*
 * Outcome of a print request, with None = 0 as the default value.
 */
using System;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Common.Design
{
    [Guid("F2D7A7D6-55C2-40E7-9E24-780CC31D85AE")]
    public enum PrintingResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2,
        Error = 3
    }
}
