using System;

namespace Dorlevel.Packages
{
    /// <summary>
    /// Rights demanded by the package security; members are bits and combine.
    /// </summary>
    [Flags]
    public enum DorlevelPackSecurityItem : byte
    {
        Query = 1,
        Insert = 2,
        Update = 4,
        Delete = 8
    }
}
