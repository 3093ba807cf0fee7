// Stand-in for DorlevelCOMLibrary, a COM type library of the legacy desktop program (not served
// by any registry here): only what this project uses, written from its callers.
namespace DorlevelCOMLibrary
{
    /// <summary>
    /// An object the .NET side hands to the desktop program (Kernel.SetCallerApplication) to name
    /// the calling application (Dorlevel.App.TNetAppIdentifier).
    /// </summary>
    public interface INetInterOp
    {
    }
}
